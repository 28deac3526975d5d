namespace Sollevia.DataCollectorUtility
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Xml.Linq;

    /// <summary>
    /// ホストが保存したパラメータの読み出し
    /// The host keeps them in DataCollectorParam.xml in its base directory; the file is read afresh
    /// on each call, so what the host saves is seen at once. Each method returns false, with the out
    /// value at its default, when the file, the element or the attribute is not there.
    /// </summary>
    internal class DataCollectorParamAccessorVer1
    {
        /// <summary>
        /// パラメータファイル名
        /// </summary>
        internal const string FileName = "DataCollectorParam.xml";

        /// <summary>
        /// 通信IDの取得
        /// </summary>
        internal bool GetCommId(int instanceID, out int commID)
        {
            return GetInt(FindInstance(instanceID), "CommID", out commID);
        }

        /// <summary>
        /// 通信パラメータの取得
        /// </summary>
        internal bool GetCommParam(int commID, out string commParam)
        {
            return GetString(FindByID(LoadRoot(), "Comm", commID), "Param", out commParam);
        }

        /// <summary>
        /// 収集パラメータの取得
        /// </summary>
        internal bool GetCollectParam(int instanceID, out string collectParam)
        {
            return GetString(FindInstance(instanceID), "CollectParam", out collectParam);
        }

        /// <summary>
        /// データID一覧の取得（ファイル順）
        /// </summary>
        internal bool GetDataIDs(int instanceID, out int[] dataIDs)
        {
            XElement instance = FindInstance(instanceID);
            dataIDs = instance?.Elements("Data").Select(data => int.Parse((string)data.Attribute("ID"), CultureInfo.InvariantCulture)).ToArray();
            return instance != null;
        }

        /// <summary>
        /// ロケーションパラメータの取得
        /// </summary>
        internal bool GetLocationParam(int instanceID, int dataID, out string locationParam)
        {
            return GetString(FindData(instanceID, dataID), "LocationParam", out locationParam);
        }

        /// <summary>
        /// データ型の取得
        /// </summary>
        internal bool GetType(int instanceID, int dataID, out CommonUtil.DataType type)
        {
            int value;
            bool found = GetInt(FindData(instanceID, dataID), "Type", out value);
            type = (CommonUtil.DataType)value;
            return found;
        }

        /// <summary>
        /// 長さの取得
        /// </summary>
        internal bool GetLength(int instanceID, int dataID, out int length)
        {
            return GetInt(FindData(instanceID, dataID), "Length", out length);
        }

        private static XElement LoadRoot()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FileName);
            return File.Exists(path) ? XDocument.Load(path).Root : null;
        }

        private static XElement FindInstance(int instanceID)
        {
            return FindByID(LoadRoot(), "Instance", instanceID);
        }

        private static XElement FindData(int instanceID, int dataID)
        {
            return FindByID(FindInstance(instanceID), "Data", dataID);
        }

        private static XElement FindByID(XElement parent, string name, int id)
        {
            return parent?.Elements(name).FirstOrDefault(element => (string)element.Attribute("ID") == id.ToString(CultureInfo.InvariantCulture));
        }

        private static bool GetString(XElement element, string attributeName, out string value)
        {
            value = (string)element?.Attribute(attributeName);
            return value != null;
        }

        private static bool GetInt(XElement element, string attributeName, out int value)
        {
            string text;
            value = 0;
            return GetString(element, attributeName, out text) && int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
        }
    }
}
