using System;
using System.Linq;
using System.Text;
using System.Globalization;

namespace Sollevia.DataCollectorUtility
{    
    /// <summary>
    /// Provides support for getting error information from this Data Collector.
    /// </summary>
    public class DataCollectorResource
    {
        /// <summary>
        /// Gets a localized error summary message.
        /// </summary>
        /// <param name="errorCode">The error code.</param>
        /// <param name="culture">The culture.</param>
        /// <returns>An error summary message.</returns>
        public string GetErrorSummaryMessage(int errorCode, CultureInfo culture)
        {
            // The key ends in the code as at least four upper-case hex digits: 0x1A2 gives
            // "ErrorSummaryMessage_01A2" and 0x12345 gives "ErrorSummaryMessage_12345". A negative
            // code gives eight digits. The result is null when neither resource set has the key.
            return GetResourceString(string.Format("ErrorSummaryMessage_{0:X4}", errorCode), culture);
        }

        /// <summary>
        /// Gets a localized error cause message.
        /// </summary>
        /// <param name="errorCode">The error code.</param>
        /// <param name="culture">The culture.</param>
        /// <returns>An error cause message.</returns>
        public string GetErrorCauseMessage(int errorCode, CultureInfo culture)
        {
            // Uses the same four-digit hex key scheme as the summary; the result is null when the
            // key is missing.
            return GetResourceString(string.Format("ErrorCauseMessage_{0:X4}", errorCode), culture);
        }

        /// <summary>
        /// Gets a localized error treatment message.
        /// </summary>
        /// <param name="errorCode">The error code.</param>
        /// <param name="culture">The culture.</param>
        /// <returns>An error treatment message.</returns>
        public string GetErrorTreatmentMessage(int errorCode, CultureInfo culture)
        {
            // Uses the same four-digit hex key scheme as the summary; the result is null when the
            // key is missing.
            return GetResourceString(string.Format("ErrorTreatmentMessage_{0:X4}", errorCode), culture);
        }

        /// <summary>
        /// Gets a localized primary information name.
        /// </summary>
        /// <param name="errorCode">The error code.</param>
        /// <param name="culture">The culture.</param>
        /// <returns>A primary information name.</returns>
        public string GetErrorPrimaryInformationName(int errorCode, CultureInfo culture)
        {
            // Check an individual resource for the error code.
            string resource = GetResourceString(string.Format("ErrorPrimaryInformationName_{0:X4}", errorCode), culture);
            // Only null triggers the fallback. An entry that exists but is empty is returned as it
            // is.
            if (resource == null)
            {
                // When nothing is there, the resource for the General Edition is to be used.
                return GetResourceString("ErrorPrimaryInformationName", culture);
            }

            // The per-code name takes precedence over the shared name.
            return resource;
        }

        /// <summary>
        /// Gets a localized primary information message.
        /// </summary>
        /// <param name="errorCode">The error code.</param>
        /// <param name="culture">The culture.</param>
        /// <param name="detail1">Detailed primary text.</param>
        /// <returns>A primary information message.</returns>
        public string GetErrorPrimaryInformationMessage(int errorCode, CultureInfo culture, string detail1)
        {
            // No generic fallback exists here, unlike the name lookup, so a code without its own
            // message yields null.
            string resource = GetResourceString(string.Format("ErrorPrimaryInformationMessage_{0:X4}", errorCode), culture);
            if (resource == null)
            {
                // When there is no resource, Primary Information Message Output isn't executed.
                return null;
            }

            // Each comma-separated part of detail1 becomes one format argument: "3,X" fills {0}
            // with "3" and {1} with "X". A value cannot contain a comma of its own. A null detail1
            // throws, and a placeholder beyond the number of parts throws FormatException.
            return string.Format(resource, detail1.Split(','));
        }

        /// <summary>
        /// Gets a localized secondary information name.
        /// </summary>
        /// <param name="errorCode">The error code.</param>
        /// <param name="culture">The culture.</param>
        /// <returns>A secondary information name.</returns>
        public string GetErrorSecondaryInformationName(int errorCode, CultureInfo culture)
        {
            // Check an individual resource for the error code.
            string resource = GetResourceString(string.Format("ErrorSecondaryInformationName_{0:X4}", errorCode), culture);
            // Only null triggers the fallback to the shared secondary name.
            if (resource == null)
            {
                // When nothing is there, the resource for the General Edition is to be used.
                return GetResourceString("ErrorSecondaryInformationName", culture);
            }

            return resource;
        }

        /// <summary>
        /// Gets a localized secondary information message.
        /// </summary>
        /// <param name="errorCode">The error code.</param>
        /// <param name="culture">The culture.</param>
        /// <param name="detail2">Detailed secondary text.</param>
        /// <returns>A secondary information message.</returns>
        public string GetErrorSecondaryInformationMessage(int errorCode, CultureInfo culture, string detail2)
        {
            // With no per-code message the caller gets null, and the detail text is never touched.
            string resource = GetResourceString(string.Format("ErrorSecondaryInformationMessage_{0:X4}", errorCode), culture);
            if (resource == null)
            {
                // When there is no resource, Secondary Information Message Output isn't executed.
                return null;
            }

            // The parts of detail2 between commas fill {0}, {1} and so on in order. Too few parts
            // for the placeholders throws FormatException.
            return string.Format(resource, detail2.Split(','));
        }

        /// <summary>
        /// Gets a localized event summary message.
        /// </summary>
        /// <param name="eventCode">The event code.</param>
        /// <param name="culture">The culture.</param>
        /// <returns>An event summary message.</returns>
        public string GetEventSummaryMessage(int eventCode, CultureInfo culture)
        {
            return GetResourceString(string.Format("EventSummaryMessage_{0:X4}", eventCode), culture);
        }

        /// <summary>
        /// Gets a localized event cause message.
        /// </summary>
        /// <param name="eventCode">The event code.</param>
        /// <param name="culture">The culture.</param>
        /// <returns>An event cause message.</returns>
        public string GetEventCauseMessage(int eventCode, CultureInfo culture)
        {
            return GetResourceString(string.Format("EventCauseMessage_{0:X4}", eventCode), culture);
        }

        /// <summary>
        /// Gets a localized primary information name.
        /// </summary>
        /// <param name="eventCode">The event code.</param>
        /// <param name="culture">The culture.</param>
        /// <returns>A primary information name.</returns>
        public string GetEventPrimaryInformationName(int eventCode, CultureInfo culture)
        {
            // Check an individual resource for the event code.
            string resource = GetResourceString(string.Format("EventPrimaryInformationName_{0:X4}", eventCode), culture);
            // Only null falls back to the shared event name; an empty entry is kept.
            if (resource == null)
            {
                // When nothing is there, the resource for the General Edition is to be used.
                return GetResourceString("EventPrimaryInformationName", culture);
            }

            return resource;
        }

        /// <summary>
        /// Gets a localized primary information message.
        /// </summary>
        /// <param name="eventCode">The event code.</param>
        /// <param name="culture">The culture.</param>
        /// <param name="detail1">Detailed primary text.</param>
        /// <returns>A primary information message.</returns>
        public string GetEventPrimaryInformationMessage(int eventCode, CultureInfo culture, string detail1)
        {
            // The event keys use the same hex scheme, for example
            // "EventPrimaryInformationMessage_00FF".
            string resource = GetResourceString(string.Format("EventPrimaryInformationMessage_{0:X4}", eventCode), culture);
            if (resource == null)
            {
                // When there is no resource, Primary Information Message Output isn't executed.
                return null;
            }

            // The parts of detail1 between commas become the format arguments in order. A null
            // detail1 throws.
            return string.Format(resource, detail1.Split(','));
        }

        /// <summary>
        /// Gets a localized secondary information name.
        /// </summary>
        /// <param name="eventCode">The event code.</param>
        /// <param name="culture">The culture.</param>
        /// <returns>A secondary information name.</returns>
        public string GetEventSecondaryInformationName(int eventCode, CultureInfo culture)
        {
            // Check an individual resource for the event code.
            string resource = GetResourceString(string.Format("EventSecondaryInformationName_{0:X4}", eventCode), culture);
            // Only null falls back to the shared event secondary name.
            if (resource == null)
            {
                // When nothing is there, the resource for the General Edition is to be used.
                return GetResourceString("EventSecondaryInformationName", culture);
            }

            return resource;
        }

        /// <summary>
        /// Gets a localized secondary information message.
        /// </summary>
        /// <param name="eventCode">The event code.</param>
        /// <param name="culture">The culture.</param>
        /// <param name="detail2">Detailed secondary text.</param>
        /// <returns>A secondary information message.</returns>
        public string GetEventSecondaryInformationMessage(int eventCode, CultureInfo culture, string detail2)
        {
            string resource = GetResourceString(string.Format("EventSecondaryInformationMessage_{0:X4}", eventCode), culture);
            if (resource == null)
            {
                // When there is no resource, Secondary Information Message Output isn't executed.
                return null;
            }

            // The parts of detail2 between commas become the format arguments. Too few parts for
            // the placeholders throws FormatException.
            return string.Format(resource, detail2.Split(','));
        }

        /// <summary>
        /// Gets a resource string for the specified culture.
        /// </summary>
        /// <param name="name">The resource name.</param>
        /// <param name="culture">The culture.</param>
        /// <returns>The resource string for the specified culture.</returns>
        private string GetResourceString(string name, CultureInfo culture)
        {
            // Framework resources are checked first, so a key defined in both sets shows the
            // framework text. ResourceManager falls back through parent cultures to the neutral
            // resources, and a null culture means the current UI culture.
            string resource = Framework.FrameworkResources_DataCollectorResource.ResourceManager.GetString(name, culture);
            if (resource != null)
            {
                return resource;
            }

            // Returns null when the key exists in neither set.
            return User.Resources_DataCollectorResource.ResourceManager.GetString(name, culture);
        }
    }
}
