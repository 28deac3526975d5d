/*
 * Parses the three parameter strings used by the collector into small value objects and maps a
 * numeric code to a data type. Each parser sets its output to null and returns false on malformed
 * input instead of throwing, so callers test the result before using the value. The comm parameter
 * needs an address and a port, the collect parameter an interval in exactly one of two positions,
 * and the location parameter a single integer.
 */
using System;

namespace Sollevia.DataCollectorUtility
{
    /// <summary>
    /// Adapter class for Data Collector
    /// </summary>
    internal static class UserUtil
    {
        /// <summary>
        /// Defined by each user
        /// </summary>
        internal class CommParamValue
        {
            internal string IpString { get; set; }
            internal int PortNumber { get; set; }
        }

        /// <summary>
        /// Extract CommParam value
        /// </summary>
        internal static bool GetCommParamValue(string commParam, out CommParamValue commParamValue)
        {
            try
            {
                string[] value = commParam.Split(',');
                if (value.Length != 2)
                {
                    commParamValue = null;
                    return false;
                }
                commParamValue = new CommParamValue() {
                    IpString = value[0],
                    PortNumber = int.Parse(value[1]),
                };
                return true;
            }
            catch
            {
                // A port that is not an integer or overflows int makes int.Parse throw, and a null
                // commParam makes Split throw; both end here.
                commParamValue = null;
                return false;
            }
        }

        /// <summary>
        /// Defined by each user
        /// </summary>
        internal class CollectParamValue
        {
            internal int Interval { get; set; }
            internal TimeUnitType UnitType { get; set; }    // 1:Second, 2:Millisecond
        }

        internal enum TimeUnitType
        {
            Sec = 1,
            Msec = 2,
        }

        /// <summary>
        /// Extract CollectParam value
        /// </summary>
        internal static bool GetCollectParamValue(string collectParam, out CollectParamValue collectParamValue)
        {
            try
            {
                string[] value = collectParam.Split(',');
                if (value.Length != 2)
                {
                    collectParamValue = null;
                    return false;
                }

                // The position of the non-empty field chooses the unit: 5, means 5 seconds and
                // ,500 means 500 milliseconds, while 5,500 and a lone comma are rejected.
                if (!string.IsNullOrEmpty(value[0]) == !string.IsNullOrEmpty(value[1]))
                {
                    // both are empty or both have values
                    collectParamValue = null;
                    return false;
                }

                // A field of only spaces counts as non-empty, so " ," passes the check above and
                // then fails int.Parse, which the catch turns into false; negative and zero
                // intervals pass.
                collectParamValue = new CollectParamValue()
                {
                    Interval = !string.IsNullOrEmpty(value[0]) ? int.Parse(value[0]) : int.Parse(value[1]),
                    UnitType = !string.IsNullOrEmpty(value[0]) ? TimeUnitType.Sec : TimeUnitType.Msec,
                };

                return true;
            }
            catch
            {
                collectParamValue = null;
                return false;
            }
        }

        /// <summary>
        /// Defined by each user
        /// </summary>
        internal class LocationParamValue
        {
            internal int Number { get; set; }
        }

        /// <summary>
        /// Extract LocationParam value
        /// </summary>
        internal static bool GetLocationParamValue(string locationParam, out LocationParamValue locationParamValue)
        {
            int num = 0;
            // TryParse returns false for null, empty, non-numeric or out-of-range text, so no
            // catch is needed; negative numbers are accepted.
            if (!int.TryParse(locationParam, out num))
            {
                locationParamValue = null;
                return false;
            }

            locationParamValue = new LocationParamValue() { Number = num };
            return true;
        }

        /// <summary>
        /// DataType definition by Data Collector
        /// </summary>
        internal static CommonUtil.DataType GetDataType(int number)
        {
            // The numbers form the same pattern twice: 1-4 and 9-12 give Bool, 5-6 and 13-14 give
            // UInt, 7-8 and 15-16 give Real; for example 6 gives UInt and 12 gives Bool.
            switch (number)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                    return CommonUtil.DataType.Bool;
                case 5:
                case 6:
                    return CommonUtil.DataType.UInt;
                case 7:
                case 8:
                    return CommonUtil.DataType.Real;
                case 9:
                case 10:
                case 11:
                case 12:
                    return CommonUtil.DataType.Bool;
                case 13:
                case 14:
                    return CommonUtil.DataType.UInt;
                case 15:
                case 16:
                    return CommonUtil.DataType.Real;
                // Any other number, including 0, negatives and anything above 16, gives None,
                // which callers can check for.
                default:
                    return CommonUtil.DataType.None;
            }
        }
    }
}
