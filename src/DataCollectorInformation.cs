using System.Text;
using System.Globalization;

namespace Sollevia.DataCollectorUtility
{
    /// <summary>
    /// Supports getting of information of Data Collector Utillity.
    /// </summary>
    public class DataCollectorInformation
    {
        /// <summary>
        /// Gets the CRC32 value of this assembly.
        /// </summary>
        public uint CRC32
        {
            // A fixed constant; it is not computed from the assembly at run time.
            get { return 0xD2071EB4; }
        }

        /// <summary>
        /// Gets the name of this Data Controller.
        /// </summary>
        /// <param name="culture">The culture information.</param>
        /// <returns>The name.</returns>
        public string GetName(CultureInfo culture)
        {
            return User.Resources_DataCollectorInformation.ResourceManager.GetString("Name", culture);
        }

        /// <summary>
        /// Gets the abbreviations of CommParameter strings.
        /// </summary>
        /// <param name="culture">The culture information.</param>
        /// <param name="paramNo">The assigned number of CommParameter.</param>
        /// <returns>The abbreviations of CommParameter strings.</returns>
        public string GetCommParamAbbrev(CultureInfo culture, int paramNo)
        {
            string commParamAbbrev;
            // The culture argument is not used. The text comes from the accessor for the given
            // number, and its return value is not checked.
            CommonUtil.AccessorVer1.GetCommParam(paramNo, out commParamAbbrev);
            return commParamAbbrev;
        }

        /// <summary>
        /// Gets the description about this Data Collector.
        /// </summary>
        /// <param name="culture">The culture information.</param>
        /// <returns>The the description.</returns>
        public string GetDescription(CultureInfo culture)
        {
            return User.Resources_DataCollectorInformation.ResourceManager.GetString("Description", culture);
        }

        /// <summary>
        /// Gets the name of vendor (The developer or development organization).
        /// </summary>
        /// <param name="culture">The culture information.</param>
        /// <returns>The name of vendor.</returns>
        public string GetVendor(CultureInfo culture)
        {
            return User.Resources_DataCollectorInformation.ResourceManager.GetString("Vendor", culture);
        }

        /// <summary>
        /// Gets the assigned vender code( 1-999).
        /// </summary>
        public int VendorCode
        {
            // The summary requires the vendor code to stay within 1-999.
            get { return 242; }
        }

        /// <summary>
        /// Gets the version of the service supported by this Data Collector.
        /// </summary>
        public int ServiceVer
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets the version of the specification supported by this Data Collector.
        /// </summary>
        public double SpecVer
        {
            get { return 1.0; }
        }

        /// <summary>
        /// Gets the type of the collect.
        /// 1:Overwrite,2:Append
        /// </summary>
        public int CollectType
        {
            // Per the summary, 2 means Append.
            get { return 2; }
        }

        /// <summary>
        /// Gets the value of whether the read is possible or not.
        /// </summary>
        public bool CanRead
        {
            get { return true; }
        }

        /// <summary>
        /// Gets the value of whether the write is possible or not.
        /// </summary>
        public bool CanWrite
        {
            get { return true; }
        }


        /// <summary>
        /// Gets the value of whether the culture is supported by this Data Collector or not.
        /// </summary>
        /// <param name="culture">The culture information.</param>
        /// <returns>The value of whether the culture is supported or not.</returns>
        public bool IsSupportedLanguage(CultureInfo culture)
        {
            if (null == culture)
            {
                return false;
            }

            // Only the exact name "en-US" is accepted. "en", "en-GB" and the invariant culture all
            // return false.
            if (culture.Name == "en-US") { return true; }
            else { return false; }
        }

        /// <summary>
        /// Gets the supported data type list.
        /// </summary>
        /// 1:Bool, 2:UInt, 3:Real, 4:BoolArray, 5:UIntArray, 6:RealArray, 7:BoolPack, 8:IntPack, 9:UIntPack, 10:LRealPack, 11:LRealArray
        public int[] TypeList
        {
            // A new array is built on each call, so a caller changing it does not affect later
            // calls. The codes 1-11 match the list above.
            get { return new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11}; }
        }

        /// <summary>
        /// Gets the list of old version.
        /// </summary>
        public int[] OldVersionList
        {
            // CAUTION:You need not revise this line unless you change edition management list.
            get { return new int[] { }; }
        }

        /// <summary>
        /// Gets ParamVer.
        /// </summary>
        public int ParamVer
        {
            // Returns a constant; no stored parameter is inspected.
            get { return 1; }
        }

        /// <summary>
        /// Gets parameter that was changed termination string.
        /// </summary>
        /// <param name="culture">The culture information.</param>
        /// <param name="commParam">The commParameter.</param>
        /// <param name="collectParam">The collectParameter.</param>
        /// <param name="locationParam">The locationParameter.</param>
        /// <param name="dataType">The dataType.</param>
        /// <param name="dataLength">The dataLength.</param>
        /// <returns>locationParam.</returns>
        public string GetLocationParamTermination(CultureInfo culture, string commParam, string collectParam, string locationParam, int dataType, int dataLength)
        {
            // The location string comes back unchanged, and the other arguments are not consulted.
            return locationParam;
        }

        /// <summary>
        /// Gets attribute of Location.
        /// </summary>
        /// <param name="commParam">The commParameter.</param>
        /// <param name="collectParam">The collectParameter.</param>
        /// <param name="locationParam">The locationParameter.</param>
        /// <param name="dataType">The dataType.</param>
        /// <param name="dataLength">The dataLength.</param>
        /// <returns>Value of 1:collect, 2:read, 4:write.</returns>
        public int GetLocationAttr(string commParam, string collectParam, string locationParam, int dataType, int dataLength)
        {
            return (int)(CommonUtil.LocationAttr.Collect | CommonUtil.LocationAttr.Read | CommonUtil.LocationAttr.Write);
        }
    }
}
