namespace Sollevia.DataCollectorUtility
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Net;
    using System.Net.Sockets;
    using Sollevia.DataCollectorUtility.User;

    /// <summary>
    /// DataCollectorチェッククラス
    /// </summary>
    public class DataCollectorChecker : BaseDataCollectorChecker
    {
        /// <summary>
        /// ポート番号の最小値
        /// </summary>
        private const int PortNumberMinValue = 1;

        /// <summary>
        /// ポート番号の最大値
        /// </summary>
        private const int PortNumberMaxValue = 65535;

        /// <summary>
        /// ReadロケーションパラメータNo 最小値
        /// </summary>
        private const int ReadLocationParamMinValue = 1;

        /// <summary>
        /// ReadロケーションパラメータNo 最大値
        /// </summary>
        private const int ReadLocationParamMaxValue = 8;

        /// <summary>
        /// WriteロケーションパラメータNo 最小値
        /// </summary>
        private const int WriteLocationParamMinValue = 9;

        /// <summary>
        /// WriteロケーションパラメータNo 最大値
        /// </summary>
        private const int WriteLocationParamMaxValue = 16;

        /// <summary>
        /// ReadWriteロケーションパラメータNo 最小値
        /// </summary>
        private const int ReadWriteLocationParamMinValue = 1;

        /// <summary>
        /// ReadWriteロケーションパラメータNo 最大値
        /// </summary>
        private const int ReadWriteLocationParamMaxValue = 16;

        /// <summary>
        /// 通信パラメータチェック
        /// </summary>
        /// <param name="commID">通信ID</param>
        /// <param name="commParam">通信パラメータ<param>
        /// <param name="culture">culture</param>
        /// <param name="message">メッセージ</param>
        /// <returns>CheckCommParam 0:成功 1:異常 2:致命的な異常</returns>
        internal override int CheckCommParam(int commID, string commParam, CultureInfo culture, out string message)
        {
            // The whole communication parameter must be an IPv4 address in four dotted parts. Null,
            // empty or unparsable text fails TryParse. An IPv6 address parses but is rejected by the
            // address-family test, and a shorter form such as "10.1" by the part count. All three
            // cases return AddressError.
            IPAddress ipAddress = null;
            message = string.Empty;

            // 入力チェック
            if (!IPAddress.TryParse(commParam, out ipAddress) || ipAddress.AddressFamily != AddressFamily.InterNetwork || commParam.Split('.').Length != 4)
            {
                // 「IPアドレスに異常があります。」
                message = Resources_Message.ResourceManager.GetString("Message_00010001", culture);
                // A non-zero code makes the comm form's GetParam return false and show this
                // localized message.
                return (int)CheckCommParamResult.AddressError;
            }

            // 成功
            return (int)CheckCommParamResult.OK;
        }

        /// <summary>
        /// 収集パラメータチェック
        /// </summary>
        /// <param name="instanceID">インスタンスID</param>
        /// <param name="commID">通信ID</param>
        /// <param name="collectParam">収集パラメータ</param>
        /// <param name="culture">culture</param>
        /// <param name="message">メッセージ</param>
        /// <returns>CheckCollectParam 0:成功 1:異常 2:致命的な異常</returns>
        internal override int CheckCollectParam(int instanceID, int commID, string collectParam, CultureInfo culture, out string message)
        {
            // No rule applies to the collect parameter here: every value, empty included, returns
            // OK. The interval bounds are held by the collect form's spinners.
            message = string.Empty;

            return (int)CheckCollectParamResult.OK;
        }

        /// <summary>
        /// ロケーションパラメータチェック
        /// </summary>
        /// <param name="dataParam">データ項目パラメータ</param>
        /// <param name="culture">culture</param>
        /// <param name="commParam">通信パラメータ <param>
        /// <param name="collectParam">収集パラメータ</param>
        /// <param name="message">メッセージ</param>
        /// <returns>結果</returns>
        internal override int CheckLocationParam(CommonUtil.DataParam dataParam, CultureInfo culture, string commParam, string collectParam, out string message)
        {
            // An empty or null location parameter is accepted, so an item can be left unassigned.
            message = string.Empty;

            // 未入力の場合
            if (string.IsNullOrEmpty(dataParam.LocationParam))
            {
                message = string.Empty;
                return (int)CheckLocationParamResult.OK;
            }

            // "XXX\NNNN"の形式でないとき
            string[] values = dataParam.LocationParam.Split('\\');
            // Exactly one backslash with text on both sides is required. For example, "A\1"
            // passes, while "A", "\1", "A\" and "A\B\C" fail. Only the shape is checked here; the
            // contents are compared per instance in CheckInstanceParam.
            if (values.Length != 2 || (string.IsNullOrEmpty(values[0]) || string.IsNullOrEmpty(values[1])))
            {
                // 「ロケーションパラメータの書式が正しくありません。」
                message = Resources_Message.ResourceManager.GetString("Message_00010002", culture);
                return (int)CheckLocationParamResult.ParameterError;
            }

            // 成功
            return (int)CheckLocationParamResult.OK;
        }

        /// <summary>
        /// データ型チェック
        /// </summary>
        /// <param name="dataParam">データ項目パラメータ</param>
        /// <param name="culture">culture</param>
        /// <param name="commParam">通信パラメータ <param>
        /// <param name="collectParam">収集パラメータ</param>
        /// <param name="message">メッセージ</param>
        /// <returns>結果</returns>
        internal override int CheckDataType(CommonUtil.DataParam dataParam, CultureInfo culture, string commParam, string collectParam, out string message)
        {
            // Every data type passes at item level. The type is compared with the location only in
            // CheckInstanceParam.
            message = string.Empty;
            return (int)CheckDataTypeResult.OK;
        }

        /// <summary>
        /// 長さチェック
        /// </summary>
        /// <param name="dataParam">データ項目パラメータ</param>
        /// <param name="culture">culture</param>
        /// <param name="commParam">通信パラメータ <param>
        /// <param name="collectParam">収集パラメータ</param>
        /// <param name="message">メッセージ</param>
        /// <returns>結果</returns>
        internal override bool CheckDataLength(CommonUtil.DataParam dataParam, CultureInfo culture, string commParam, string collectParam, out string message)
        {
            // No length is ever rejected here.
            message = string.Empty;
            return true;
        }

        /// <summary>
        /// データソース パラメータチェック
        /// </summary>
        /// <param name="instanceParam">データソース パラメータ</param>
        /// <param name="culture">culture</param>
        /// <param name="result">結果</param>
        /// <param name="dataIDList">項目の一覧</param>
        /// <param name="message">メッセージ</param>
        internal override void CheckInstanceParam(CommonUtil.InstanceParam instanceParam, CultureInfo culture, out bool result, out int[] dataIDList, out string message)
        {
            // データソースパラメータチェック OKで開始
            result = true;
            // Every mismatching item is collected rather than stopping at the first, so the caller
            // can flag all of them at once.
            List<int> errorDataIDList = new List<int>();
            foreach (CommonUtil.DataParam dataParam in instanceParam.DataParamList)
            {
                // LocationParamをパースする
                UserUtil.LocationParamValue locationParamValue;
                // Items whose location parameter UserUtil cannot parse are not reported by this
                // check.
                if (UserUtil.GetLocationParamValue(dataParam.LocationParam, out locationParamValue))
                {
                    // dataType取得
                    if (dataParam.DataType != UserUtil.GetDataType(locationParamValue.Number))
                    {
                        // The declared type must equal the type UserUtil derives from the location
                        // number. Any other type puts the item in the error list.
                        errorDataIDList.Add(dataParam.DataID);
                    }
                }
            }

            // Any mismatch returns the failing IDs together with one shared message.
            if (errorDataIDList.Count > 0)
            {
                // NG
                result = false;
                dataIDList = errorDataIDList.ToArray();

                // 「ロケーションパラメータの理論値と数値型が一致しません。」
                message = Resources_Message.ResourceManager.GetString("Message_00010004", culture);
                return;
            }

            // OK
            dataIDList = new int[0];
            // Success returns an empty array rather than null. The public wrapper in the base
            // class turns it into null.
            message = string.Empty;
        }

        /// <summary>
        /// CheckCommParamResult
        /// </summary>
        internal enum CheckCommParamResult
        {
            /// <summary>
            /// OK
            /// </summary>
            OK = 0x00,

            /// <summary>
            /// ポート番号不正
            /// </summary>
            PortNumberError = 0x01,

            /// <summary>
            /// アドレス不正
            /// </summary>
            AddressError = 0x02,
        }

        /// <summary>
        /// CheckCollectParamResult
        /// </summary>
        internal enum CheckCollectParamResult
        {
            /// <summary>
            /// OK
            /// </summary>
            OK = 0x00,
        }

        /// <summary>
        /// CheckLocationParamResult
        /// </summary>
        internal enum CheckLocationParamResult
        {
            /// <summary>
            /// OK
            /// </summary>
            OK = 0x00,

            /// <summary>
            /// パラメータ不正
            /// </summary>
            ParameterError = 0x01,
        }

        /// <summary>
        /// CheckDataTypeResult
        /// </summary>
        internal enum CheckDataTypeResult
        {
            /// <summary>
            /// OK
            /// </summary>
            OK = 0x00,

            /// <summary>
            /// データ型不正
            /// </summary>
            DataTypeError = 0x01,
        }
    }
}
