namespace Sollevia.DataCollectorUtility.User {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    class Resources_DataCollectorResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources_DataCollectorResource() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Sollevia.DataCollectorUtility.User.Resources_DataCollectorResource", typeof(Resources_DataCollectorResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   このリソース クラスを使用して、すべての検索リソースに対し、
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string ErrorCauseMessage_1001 {
            get {
                return ResourceManager.GetString("ErrorCauseMessage_1001", resourceCulture);
            }
        }
        
        internal static string ErrorCauseMessage_1002 {
            get {
                return ResourceManager.GetString("ErrorCauseMessage_1002", resourceCulture);
            }
        }
        
        internal static string ErrorCauseMessage_1003 {
            get {
                return ResourceManager.GetString("ErrorCauseMessage_1003", resourceCulture);
            }
        }
        
        internal static string ErrorCauseMessage_1004 {
            get {
                return ResourceManager.GetString("ErrorCauseMessage_1004", resourceCulture);
            }
        }
        
        internal static string ErrorCauseMessage_1005 {
            get {
                return ResourceManager.GetString("ErrorCauseMessage_1005", resourceCulture);
            }
        }
        
        internal static string ErrorCauseMessage_1006 {
            get {
                return ResourceManager.GetString("ErrorCauseMessage_1006", resourceCulture);
            }
        }
        
        internal static string ErrorCauseMessage_1007 {
            get {
                return ResourceManager.GetString("ErrorCauseMessage_1007", resourceCulture);
            }
        }
        
        internal static string ErrorCauseMessage_1008 {
            get {
                return ResourceManager.GetString("ErrorCauseMessage_1008", resourceCulture);
            }
        }
        
        internal static string ErrorCauseMessage_1009 {
            get {
                return ResourceManager.GetString("ErrorCauseMessage_1009", resourceCulture);
            }
        }
        
        internal static string ErrorCauseMessage_2001 {
            get {
                return ResourceManager.GetString("ErrorCauseMessage_2001", resourceCulture);
            }
        }
        
        internal static string ErrorCauseMessage_2002 {
            get {
                return ResourceManager.GetString("ErrorCauseMessage_2002", resourceCulture);
            }
        }
        
        internal static string ErrorCauseMessage_2003 {
            get {
                return ResourceManager.GetString("ErrorCauseMessage_2003", resourceCulture);
            }
        }
        
        internal static string ErrorCauseMessage_2004 {
            get {
                return ResourceManager.GetString("ErrorCauseMessage_2004", resourceCulture);
            }
        }
        
        internal static string ErrorCauseMessage_2005 {
            get {
                return ResourceManager.GetString("ErrorCauseMessage_2005", resourceCulture);
            }
        }
        
        internal static string ErrorCauseMessage_2006 {
            get {
                return ResourceManager.GetString("ErrorCauseMessage_2006", resourceCulture);
            }
        }
        
        internal static string ErrorPrimaryInformationMessage_1001 {
            get {
                return ResourceManager.GetString("ErrorPrimaryInformationMessage_1001", resourceCulture);
            }
        }
        
        internal static string ErrorPrimaryInformationMessage_1002 {
            get {
                return ResourceManager.GetString("ErrorPrimaryInformationMessage_1002", resourceCulture);
            }
        }
        
        internal static string ErrorPrimaryInformationMessage_1003 {
            get {
                return ResourceManager.GetString("ErrorPrimaryInformationMessage_1003", resourceCulture);
            }
        }
        
        internal static string ErrorPrimaryInformationMessage_1004 {
            get {
                return ResourceManager.GetString("ErrorPrimaryInformationMessage_1004", resourceCulture);
            }
        }
        
        internal static string ErrorPrimaryInformationMessage_1005 {
            get {
                return ResourceManager.GetString("ErrorPrimaryInformationMessage_1005", resourceCulture);
            }
        }
        
        internal static string ErrorPrimaryInformationMessage_2003 {
            get {
                return ResourceManager.GetString("ErrorPrimaryInformationMessage_2003", resourceCulture);
            }
        }
        
        internal static string ErrorPrimaryInformationMessage_2004 {
            get {
                return ResourceManager.GetString("ErrorPrimaryInformationMessage_2004", resourceCulture);
            }
        }
        
        internal static string ErrorPrimaryInformationMessage_2005 {
            get {
                return ResourceManager.GetString("ErrorPrimaryInformationMessage_2005", resourceCulture);
            }
        }
        
        internal static string ErrorPrimaryInformationMessage_2006 {
            get {
                return ResourceManager.GetString("ErrorPrimaryInformationMessage_2006", resourceCulture);
            }
        }
        
        internal static string ErrorPrimaryInformationName_1001 {
            get {
                return ResourceManager.GetString("ErrorPrimaryInformationName_1001", resourceCulture);
            }
        }
        
        internal static string ErrorPrimaryInformationName_1002 {
            get {
                return ResourceManager.GetString("ErrorPrimaryInformationName_1002", resourceCulture);
            }
        }
        
        internal static string ErrorPrimaryInformationName_1003 {
            get {
                return ResourceManager.GetString("ErrorPrimaryInformationName_1003", resourceCulture);
            }
        }
        
        internal static string ErrorPrimaryInformationName_1004 {
            get {
                return ResourceManager.GetString("ErrorPrimaryInformationName_1004", resourceCulture);
            }
        }
        
        internal static string ErrorPrimaryInformationName_1005 {
            get {
                return ResourceManager.GetString("ErrorPrimaryInformationName_1005", resourceCulture);
            }
        }
        
        internal static string ErrorPrimaryInformationName_2003 {
            get {
                return ResourceManager.GetString("ErrorPrimaryInformationName_2003", resourceCulture);
            }
        }
        
        internal static string ErrorPrimaryInformationName_2004 {
            get {
                return ResourceManager.GetString("ErrorPrimaryInformationName_2004", resourceCulture);
            }
        }
        
        internal static string ErrorPrimaryInformationName_2005 {
            get {
                return ResourceManager.GetString("ErrorPrimaryInformationName_2005", resourceCulture);
            }
        }
        
        internal static string ErrorPrimaryInformationName_2006 {
            get {
                return ResourceManager.GetString("ErrorPrimaryInformationName_2006", resourceCulture);
            }
        }
        
        internal static string ErrorSummaryMessage_1001 {
            get {
                return ResourceManager.GetString("ErrorSummaryMessage_1001", resourceCulture);
            }
        }
        
        internal static string ErrorSummaryMessage_1002 {
            get {
                return ResourceManager.GetString("ErrorSummaryMessage_1002", resourceCulture);
            }
        }
        
        internal static string ErrorSummaryMessage_1003 {
            get {
                return ResourceManager.GetString("ErrorSummaryMessage_1003", resourceCulture);
            }
        }
        
        internal static string ErrorSummaryMessage_1004 {
            get {
                return ResourceManager.GetString("ErrorSummaryMessage_1004", resourceCulture);
            }
        }
        
        internal static string ErrorSummaryMessage_1005 {
            get {
                return ResourceManager.GetString("ErrorSummaryMessage_1005", resourceCulture);
            }
        }
        
        internal static string ErrorSummaryMessage_1006 {
            get {
                return ResourceManager.GetString("ErrorSummaryMessage_1006", resourceCulture);
            }
        }
        
        internal static string ErrorSummaryMessage_1007 {
            get {
                return ResourceManager.GetString("ErrorSummaryMessage_1007", resourceCulture);
            }
        }
        
        internal static string ErrorSummaryMessage_1008 {
            get {
                return ResourceManager.GetString("ErrorSummaryMessage_1008", resourceCulture);
            }
        }
        
        internal static string ErrorSummaryMessage_1009 {
            get {
                return ResourceManager.GetString("ErrorSummaryMessage_1009", resourceCulture);
            }
        }
        
        internal static string ErrorSummaryMessage_2001 {
            get {
                return ResourceManager.GetString("ErrorSummaryMessage_2001", resourceCulture);
            }
        }
        
        internal static string ErrorSummaryMessage_2002 {
            get {
                return ResourceManager.GetString("ErrorSummaryMessage_2002", resourceCulture);
            }
        }
        
        internal static string ErrorSummaryMessage_2003 {
            get {
                return ResourceManager.GetString("ErrorSummaryMessage_2003", resourceCulture);
            }
        }
        
        internal static string ErrorSummaryMessage_2004 {
            get {
                return ResourceManager.GetString("ErrorSummaryMessage_2004", resourceCulture);
            }
        }
        
        internal static string ErrorSummaryMessage_2005 {
            get {
                return ResourceManager.GetString("ErrorSummaryMessage_2005", resourceCulture);
            }
        }
        
        internal static string ErrorSummaryMessage_2006 {
            get {
                return ResourceManager.GetString("ErrorSummaryMessage_2006", resourceCulture);
            }
        }
        
        internal static string ErrorTreatmentMessage_1001 {
            get {
                return ResourceManager.GetString("ErrorTreatmentMessage_1001", resourceCulture);
            }
        }
        
        internal static string ErrorTreatmentMessage_1002 {
            get {
                return ResourceManager.GetString("ErrorTreatmentMessage_1002", resourceCulture);
            }
        }
        
        internal static string ErrorTreatmentMessage_1003 {
            get {
                return ResourceManager.GetString("ErrorTreatmentMessage_1003", resourceCulture);
            }
        }
        
        internal static string ErrorTreatmentMessage_1004 {
            get {
                return ResourceManager.GetString("ErrorTreatmentMessage_1004", resourceCulture);
            }
        }
        
        internal static string ErrorTreatmentMessage_1005 {
            get {
                return ResourceManager.GetString("ErrorTreatmentMessage_1005", resourceCulture);
            }
        }
        
        internal static string ErrorTreatmentMessage_1006 {
            get {
                return ResourceManager.GetString("ErrorTreatmentMessage_1006", resourceCulture);
            }
        }
        
        internal static string ErrorTreatmentMessage_1007 {
            get {
                return ResourceManager.GetString("ErrorTreatmentMessage_1007", resourceCulture);
            }
        }
        
        internal static string ErrorTreatmentMessage_1008 {
            get {
                return ResourceManager.GetString("ErrorTreatmentMessage_1008", resourceCulture);
            }
        }
        
        internal static string ErrorTreatmentMessage_1009 {
            get {
                return ResourceManager.GetString("ErrorTreatmentMessage_1009", resourceCulture);
            }
        }
        
        internal static string ErrorTreatmentMessage_2003 {
            get {
                return ResourceManager.GetString("ErrorTreatmentMessage_2003", resourceCulture);
            }
        }
        
        internal static string ErrorTreatmentMessage_2004 {
            get {
                return ResourceManager.GetString("ErrorTreatmentMessage_2004", resourceCulture);
            }
        }
        
        internal static string EventCauseMessage_2001 {
            get {
                return ResourceManager.GetString("EventCauseMessage_2001", resourceCulture);
            }
        }
        
        internal static string EventCauseMessage_2002 {
            get {
                return ResourceManager.GetString("EventCauseMessage_2002", resourceCulture);
            }
        }
        
        internal static string EventCauseMessage_2003 {
            get {
                return ResourceManager.GetString("EventCauseMessage_2003", resourceCulture);
            }
        }
        
        internal static string EventCauseMessage_3001 {
            get {
                return ResourceManager.GetString("EventCauseMessage_3001", resourceCulture);
            }
        }
        
        internal static string EventCauseMessage_3002 {
            get {
                return ResourceManager.GetString("EventCauseMessage_3002", resourceCulture);
            }
        }
        
        internal static string EventCauseMessage_3003 {
            get {
                return ResourceManager.GetString("EventCauseMessage_3003", resourceCulture);
            }
        }
        
        internal static string EventCauseMessage_3005 {
            get {
                return ResourceManager.GetString("EventCauseMessage_3005", resourceCulture);
            }
        }
        
        internal static string EventCauseMessage_3006 {
            get {
                return ResourceManager.GetString("EventCauseMessage_3006", resourceCulture);
            }
        }
        
        internal static string EventPrimaryInformationMessage_2001 {
            get {
                return ResourceManager.GetString("EventPrimaryInformationMessage_2001", resourceCulture);
            }
        }
        
        internal static string EventPrimaryInformationMessage_2002 {
            get {
                return ResourceManager.GetString("EventPrimaryInformationMessage_2002", resourceCulture);
            }
        }
        
        internal static string EventPrimaryInformationMessage_2003 {
            get {
                return ResourceManager.GetString("EventPrimaryInformationMessage_2003", resourceCulture);
            }
        }
        
        internal static string EventPrimaryInformationMessage_3003 {
            get {
                return ResourceManager.GetString("EventPrimaryInformationMessage_3003", resourceCulture);
            }
        }
        
        internal static string EventPrimaryInformationMessage_3004 {
            get {
                return ResourceManager.GetString("EventPrimaryInformationMessage_3004", resourceCulture);
            }
        }
        
        internal static string EventPrimaryInformationMessage_3005 {
            get {
                return ResourceManager.GetString("EventPrimaryInformationMessage_3005", resourceCulture);
            }
        }
        
        internal static string EventPrimaryInformationMessage_3006 {
            get {
                return ResourceManager.GetString("EventPrimaryInformationMessage_3006", resourceCulture);
            }
        }
        
        internal static string EventPrimaryInformationName_2001 {
            get {
                return ResourceManager.GetString("EventPrimaryInformationName_2001", resourceCulture);
            }
        }
        
        internal static string EventPrimaryInformationName_2002 {
            get {
                return ResourceManager.GetString("EventPrimaryInformationName_2002", resourceCulture);
            }
        }
        
        internal static string EventPrimaryInformationName_2003 {
            get {
                return ResourceManager.GetString("EventPrimaryInformationName_2003", resourceCulture);
            }
        }
        
        internal static string EventSummaryMessage_2001 {
            get {
                return ResourceManager.GetString("EventSummaryMessage_2001", resourceCulture);
            }
        }
        
        internal static string EventSummaryMessage_2002 {
            get {
                return ResourceManager.GetString("EventSummaryMessage_2002", resourceCulture);
            }
        }
        
        internal static string EventSummaryMessage_2003 {
            get {
                return ResourceManager.GetString("EventSummaryMessage_2003", resourceCulture);
            }
        }
        
        internal static string EventSummaryMessage_3001 {
            get {
                return ResourceManager.GetString("EventSummaryMessage_3001", resourceCulture);
            }
        }
        
        internal static string EventSummaryMessage_3002 {
            get {
                return ResourceManager.GetString("EventSummaryMessage_3002", resourceCulture);
            }
        }
        
        internal static string EventSummaryMessage_3003 {
            get {
                return ResourceManager.GetString("EventSummaryMessage_3003", resourceCulture);
            }
        }
        
        internal static string EventSummaryMessage_3005 {
            get {
                return ResourceManager.GetString("EventSummaryMessage_3005", resourceCulture);
            }
        }
        
        internal static string EventSummaryMessage_3006 {
            get {
                return ResourceManager.GetString("EventSummaryMessage_3006", resourceCulture);
            }
        }
    }
}
