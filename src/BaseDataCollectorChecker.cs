namespace Sollevia.DataCollectorUtility
{
    using System.Globalization;

    /// <summary>
    /// DataCollectorチェック基礎クラス
    /// </summary>
    public abstract class BaseDataCollectorChecker
    {
        /// <summary>
        /// 通信パラメータチェック
        /// </summary>
        /// <param name="commID">通信ID</param>
        /// <param name="commParam">通信パラメータ<param>
        /// <param name="culture">culture</param>
        /// <param name="message">メッセージ</param>
        /// <returns>CheckCommParam 0:成功 1:異常 2:致命的な異常</returns>
        internal abstract int CheckCommParam(int commID, string commParam, CultureInfo culture, out string message);

        /// <summary>
        /// 収集パラメータチェック
        /// </summary>
        /// <param name="instanceID">インスタンスID</param>
        /// <param name="commID">通信ID</param>
        /// <param name="collectParam">収集パラメータ</param>
        /// <param name="culture">culture</param>
        /// <param name="message">メッセージ</param>
        /// <returns>CheckCollectParam 0:成功 1:異常 2:致命的な異常</returns>
        internal abstract int CheckCollectParam(int instanceID, int commID, string collectParam, CultureInfo culture, out string message);

        /// <summary>
        /// ロケーションパラメータチェック
        /// </summary>
        /// <param name="dataParam">データ項目パラメータ</param>
        /// <param name="culture">culture</param>
        /// <param name="commParam">通信パラメータ <param>
        /// <param name="collectParam">収集パラメータ</param>
        /// <param name="message">メッセージ</param>
        /// <returns>結果</returns>
        internal abstract int CheckLocationParam(CommonUtil.DataParam dataParam, CultureInfo culture, string commParam, string collectParam, out string message);

        /// <summary>
        /// データ型チェック
        /// </summary>
        /// <param name="dataParam">データ項目パラメータ</param>
        /// <param name="culture">culture</param>
        /// <param name="commParam">通信パラメータ <param>
        /// <param name="collectParam">収集パラメータ</param>
        /// <param name="message">メッセージ</param>
        /// <returns>結果</returns>
        internal abstract int CheckDataType(CommonUtil.DataParam dataParam, CultureInfo culture, string commParam, string collectParam, out string message);

        /// <summary>
        /// 長さチェック
        /// </summary>
        /// <param name="dataParam">データ項目パラメータ</param>
        /// <param name="culture">culture</param>
        /// <param name="commParam">通信パラメータ <param>
        /// <param name="collectParam">収集パラメータ</param>
        /// <param name="message">メッセージ</param>
        /// <returns>結果</returns>
        internal abstract bool CheckDataLength(CommonUtil.DataParam dataParam, CultureInfo culture, string commParam, string collectParam, out string message);

        /// <summary>
        /// データソース パラメータチェック
        /// </summary>
        /// <param name="instanceParam">データソース パラメータ</param>
        /// <param name="culture">culture</param>
        /// <param name="result">結果</param>
        /// <param name="dataIDList">項目の一覧</param>
        /// <param name="message">メッセージ</param>
        internal abstract void CheckInstanceParam(CommonUtil.InstanceParam instanceParam, CultureInfo culture, out bool result, out int[] dataIDList, out string message);

        /// <summary>
        /// ロケーションパラメータチェック
        /// </summary>
        /// <param name="instanceID">データソースID</param>
        /// <param name="dataID">データID</param>
        /// <param name="culture">culture</param>
        /// <param name="commParam">通信パラメータ <param>
        /// <param name="collectParam">収集パラメータ</param>
        /// <param name="locationParam">ロケーションパラメータ</param>
        /// <param name="dataType">数値型</param>
        /// <param name="dataLength">文字列の長さ</param>
        /// <param name="message">メッセージ</param>
        /// <returns>bool true:成功、false:失敗</returns>
        public bool CheckLocationParam(int instanceID, int dataID, CultureInfo culture, string commParam, string collectParam, ref string locationParam, ref int dataType, ref int dataLength, out string message)
        {
            // This bridges the public int-based API to the typed overrides. The int is cast to
            // DataType without a range test, so a value outside the enum reaches the override
            // unchanged.
            CommonUtil.DataParam dataParam = new CommonUtil.DataParam { InstanceID = instanceID, DataID = dataID, LocationParam = locationParam, DataType = (CommonUtil.DataType)dataType, DataLength = dataLength };

            // ロケーションパラメータチェック
            int result = this.CheckLocationParam(dataParam, culture, commParam, collectParam, out message);

            // 変更があった場合も反映
            locationParam = dataParam.LocationParam;
            // Copying back through ref lets an override normalize the location, type or length.
            // With the shown checker nothing is changed, so the caller gets its values back as
            // passed.
            dataType = (int)dataParam.DataType;
            dataLength = dataParam.DataLength;

            // Only OK (0) counts as success. Every other code, whatever its severity, gives false.
            return result == (int)DataCollectorChecker.CheckLocationParamResult.OK;
        }

        /// <summary>
        /// データ型チェック
        /// </summary>
        /// <param name="instanceID">データソースID</param>
        /// <param name="dataID">データID</param>
        /// <param name="culture">culture</param>
        /// <param name="commParam">通信パラメータ <param>
        /// <param name="collectParam">収集パラメータ</param>
        /// <param name="locationParam">ロケーションパラメータ</param>
        /// <param name="dataType">数値型</param>
        /// <param name="dataLength">文字列の長さ</param>
        /// <param name="message">メッセージ</param>
        /// <returns>bool 結果</returns>
        public bool CheckDataType(int instanceID, int dataID, CultureInfo culture, string commParam, string collectParam, ref string locationParam, ref int dataType, ref int dataLength, out string message)
        {
            // This is the same bridge as the location check, with the same copy-back of fields
            // afterwards.
            CommonUtil.DataParam dataParam = new CommonUtil.DataParam { InstanceID = instanceID, DataID = dataID, LocationParam = locationParam, DataType = (CommonUtil.DataType)dataType, DataLength = dataLength };

            int result = this.CheckDataType(dataParam, culture, commParam, collectParam, out message);

            // 変更があった場合も反映
            locationParam = dataParam.LocationParam;
            dataType = (int)dataParam.DataType;
            dataLength = dataParam.DataLength;

            return result == (int)DataCollectorChecker.CheckDataTypeResult.OK;
        }

        /// <summary>
        /// 長さチェック
        /// </summary>
        /// <param name="instanceID">データソースID</param>
        /// <param name="dataID">データID</param>
        /// <param name="culture">culture</param>
        /// <param name="commParam">通信パラメータ <param>
        /// <param name="collectParam">収集パラメータ</param>
        /// <param name="locationParam">ロケーションパラメータ</param>
        /// <param name="dataType">数値型</param>
        /// <param name="dataLength">文字列の長さ</param>
        /// <param name="message">メッセージ</param>
        /// <returns>bool 結果</returns>
        public bool CheckDataLength(int instanceID, int dataID, CultureInfo culture, string commParam, string collectParam, ref string locationParam, ref int dataType, ref int dataLength, out string message)
        {
            CommonUtil.DataParam dataParam = new CommonUtil.DataParam { InstanceID = instanceID, DataID = dataID, LocationParam = locationParam, DataType = (CommonUtil.DataType)dataType, DataLength = dataLength };

            // The length check already returns bool, so its value is passed through after the
            // copy-back.
            bool result = this.CheckDataLength(dataParam, culture, commParam, collectParam, out message);

            // 変更があった場合も反映
            locationParam = dataParam.LocationParam;
            dataType = (int)dataParam.DataType;
            dataLength = dataParam.DataLength;

            return result;
        }

        /// <summary>
        /// データソース パラメータチェック
        /// </summary>
        /// <param name="instanceID">インスタンスID</param>
        /// <param name="culture">culture</param>
        /// <param name="commParam">通信パラメータ</param>
        /// <param name="collectParam">収集パラメータ</param>
        /// <param name="result">結果</param>
        /// <param name="dataIDList">データID一覧</param>
        /// <param name="message">メッセージ</param>
        public void CheckInstanceParam(int instanceID, CultureInfo culture, string commParam, string collectParam, out bool result, out int[] dataIDList, out string message)
        {
            CommonUtil.DataParam[] dataParam;

            // If the stored item list can't be read, this returns a failing result with no item
            // IDs and no message, and the instance check is not run.
            if (!CommonUtil.GetDataParamList(instanceID, out dataParam))
            {
                // NG
                result = false;
                dataIDList = null;
                message = string.Empty;
                return;
            }

            // The caller's comm and collect strings are used instead of the stored ones, so
            // unsaved edits are validated. The items themselves still come from storage.
            CommonUtil.InstanceParam instanceParam = new CommonUtil.InstanceParam { InstanceID = instanceID, CommParam = commParam, CollectParam = collectParam, DataParamList = dataParam };

            this.CheckInstanceParam(instanceParam, culture, out result, out dataIDList, out message);

            // An empty list is turned into null, so callers only need to test for null to know
            // that no item failed.
            if (dataIDList != null && dataIDList.Length == 0)
            {
                dataIDList = null;
            }
        }
    }
}
