namespace Sollevia.DataCollectorUtility
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Shared entry point for parameter lookups. The accessor and the checker are static and
    /// settable, so replacing either changes the behaviour of every form and checker that goes
    /// through this class.
    /// </summary>
    internal static class CommonUtil
    {
        /// <summary>
        /// パラメータインデックス取得ユーティリティ
        /// </summary>
        internal static DataCollectorParamAccessorVer1 AccessorVer1 { get; set; } = new DataCollectorParamAccessorVer1();

        /// <summary>
        /// パラメータチェックユーティリティ
        /// </summary>
        internal static DataCollectorChecker Checker { get; set; } = new DataCollectorChecker();

        /// <summary>
        /// データ項目パラメータの取得
        /// </summary>
        /// <param name="instanceID">データソースID</param>
        /// <param name="dataID">データID</param>
        /// <param name="dataParam">データ項目パラメータ</param>
        /// <returns>bool 取得に成功した場合はtrue、失敗した場合はfalse</returns>
        internal static bool GetDataParam(int instanceID, int dataID, out DataParam dataParam)
        {
            string locationParam;
            DataType type;
            int length;
            // All three lookups must succeed. Evaluation stops at the first failure, so a partly
            // filled DataParam is never returned.
            if (AccessorVer1.GetLocationParam(instanceID, dataID, out locationParam) &&
                AccessorVer1.GetType(instanceID, dataID, out type) &&
                AccessorVer1.GetLength(instanceID, dataID, out length))
            {
                dataParam = new DataParam { InstanceID = instanceID, DataID = dataID, LocationParam = locationParam, DataType = type, DataLength = length };
                return true;
            }

            // On failure the out value is null, so callers must test the return value before using
            // it.
            dataParam = null;
            return false;
        }

        /// <summary>
        /// データソース パラメータの取得
        /// </summary>
        /// <param name="instanceID">データソースID</param>
        /// <param name="instanceParam">データソース パラメータ</param>
        /// <returns>bool 取得に成功した場合はtrue、失敗した場合はfalse</returns>
        internal static bool GetInstanceParam(int instanceID, out InstanceParam instanceParam)
        {
            string commParam;
            string collectParam;
            DataParam[] dataParamList;
            // The comm parameter, the collect parameter and the item list must all be readable.
            // One failure yields null rather than an instance with gaps.
            if (GetCommParam(instanceID, out commParam) && GetCollectParam(instanceID, out collectParam) && GetDataParamList(instanceID, out dataParamList))
            {
                instanceParam = new InstanceParam { InstanceID = instanceID, CommParam = commParam, CollectParam = collectParam, DataParamList = dataParamList };
                return true;
            }

            instanceParam = null;
            return false;
        }

        /// <summary>
        /// 通信 パラメータの取得
        /// </summary>
        /// <param name="instanceID">データソースID</param>
        /// <param name="commParam">通信 パラメータ</param>
        /// <returns>bool 取得に成功した場合はtrue、失敗した場合はfalse</returns>
        internal static bool GetCommParam(int instanceID, out string commParam)
        {
            int commID;
            // This is a two-step lookup: the instance maps to a comm ID, and the comm ID holds the
            // parameter string.
            if (AccessorVer1.GetCommId(instanceID, out commID) &&
                AccessorVer1.GetCommParam(commID, out commParam))
            {
                return true;
            }

            // Failure yields an empty string, never null, so callers can use the value without a
            // null check.
            commParam = string.Empty;
            return false;
        }

        /// <summary>
        /// 収集 パラメータの取得
        /// </summary>
        /// <param name="instanceID">データソースID</param>
        /// <param name="collectParam">収集 パラメータ</param>
        /// <returns>bool 取得に成功した場合はtrue、失敗した場合はfalse</returns>
        internal static bool GetCollectParam(int instanceID, out string collectParam)
        {
            if (AccessorVer1.GetCollectParam(instanceID, out collectParam))
            {
                return true;
            }

            // This overwrites whatever the accessor left in the out value, so failure always
            // yields an empty string.
            collectParam = string.Empty;
            return false;
        }

        /// <summary>
        /// データ項目パラメータ一覧の取得
        /// </summary>
        /// <param name="instanceID">データソースID</param>
        /// <param name="dataParamList">データ項目パラメータ一覧</param>
        /// <returns>bool 取得に成功した場合はtrue、失敗した場合はfalse</returns>
        internal static bool GetDataParamList(int instanceID, out DataParam[] dataParamList)
        {
            int[] dataIDs;
            // Only a failure to read the ID list makes this method fail.
            if (AccessorVer1.GetDataIDs(instanceID, out dataIDs))
            {
                List<DataParam> dataParamLists = new List<DataParam>();
                // Items whose own parameters can't be read are skipped silently. The result can
                // then be shorter than dataIDs, or empty, and the method still returns true.
                foreach (int dataID in dataIDs)
                {
                    DataParam dataParam;
                    if (GetDataParam(instanceID, dataID, out dataParam))
                    {
                        dataParamLists.Add(dataParam);
                    }
                }

                dataParamList = dataParamLists.ToArray();
                return true;
            }

            dataParamList = null;
            return false;
        }

        /// <summary>
        /// データ項目パラメータ
        /// </summary>
        internal class DataParam
        {
            /// <summary>
            /// データソースID
            /// </summary>
            internal int InstanceID { get; set; }

            /// <summary>
            /// データID
            /// </summary>
            internal int DataID { get; set; }

            /// <summary>
            /// 格納先 パラメータ
            /// </summary>
            internal string LocationParam { get; set; }

            /// <summary>
            /// データ型
            /// </summary>
            internal DataType DataType { get; set; }

            /// <summary>
            /// 長さ（文字列用）
            /// </summary>
            internal int DataLength { get; set; }
        }

        /// <summary>
        /// データソース パラメータ
        /// </summary>
        internal class InstanceParam
        {
            /// <summary>
            /// データソースID
            /// </summary>
            internal int InstanceID { get; set; }

            /// <summary>
            /// 通信 パラメータ
            /// </summary>
            internal string CommParam { get; set; }

            /// <summary>
            /// 収集 パラメータ
            /// </summary>
            internal string CollectParam { get; set; }


            /// <summary>
            /// データ項目パラメータ一覧
            /// </summary>
            internal DataParam[] DataParamList { get; set; }
        }

        /// <summary>
        /// 収集タイプ
        /// </summary>
        internal enum CollectType
        {
            /// <summary>
            /// ストリーム収集タイプ
            /// </summary>
            Stream = 0x01,

            /// <summary>
            /// バッチ収集タイプ
            /// </summary>
            Batch = 0x02,
        }

        /// <summary>
        /// データ型
        /// </summary>
        internal enum DataType
        {
            /// <summary>
            /// 未定義
            /// </summary>
            None = 0,

            /// <summary>
            /// bool
            /// </summary>
            Bool = 1,

            /// <summary>
            /// int
            /// </summary>
            Int = 2,

            /// <summary>
            /// unsigned int
            /// </summary>
            UInt = 3,

            /// <summary>
            /// DINT
            /// </summary>
            DInt = 4,

            /// <summary>
            /// UDINT
            /// </summary>
            UDInt = 5,

            /// <summary>
            /// LINT
            /// </summary>
            LInt = 6,

            /// <summary>
            /// ULINT
            /// </summary>
            ULInt = 7,

            /// <summary>
            /// REAL
            /// </summary>
            Real = 8,

            /// <summary>
            /// LREAL
            /// </summary>
            LReal = 9,

            /// <summary>
            /// STRING
            /// </summary>
            String = 10,

            /// <summary>
            /// WSTRING
            /// </summary>
            WString = 11,
        }

        /// <summary>
        /// データソースの種類
        /// </summary>
        internal enum InstanceKind
        {
            /// <summary>
            /// データソースの種類なし
            /// </summary>
            None = 0,

            /// <summary>
            /// 収集
            /// </summary>
            Collect = 0x01,

            /// <summary>
            /// アクセス 書き
            /// </summary>
            AccessWrite = 0x02,

            /// <summary>
            /// アクセス 読み
            /// </summary>
            AccessRead = 0x04,

            /// <summary>
            /// アクセス 読み書き両方
            /// </summary>
            AccessReadWrite = AccessWrite | AccessRead,
        }

        /// <summary>
        /// ロケーションパラメータの属性情報
        /// </summary>
        [Flags]
        internal enum LocationAttr
        {
            /// <summary>
            /// 属性なし
            /// </summary>
            None = 0,

            /// <summary>
            /// 収集
            /// </summary>
            Collect = 0x01,

            /// <summary>
            /// アクセス 読み
            /// </summary>
            Read = 0x02,

            /// <summary>
            /// アクセス 書き
            /// </summary>
            Write = 0x04,
        }
    }
}
