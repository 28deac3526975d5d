/*
 * Provides the base editor for one data item's location parameter and data type, meant to be
 * subclassed by concrete location screens. On Load it applies resources and fills the subclass
 * controls from the stored location parameter, or DefaultParam when none is stored, and from the
 * Type property. It then sets isLoaded. GetParam runs when the user confirms: once loaded it takes
 * values from the controls, before that from storage. It then runs the shared checker's location
 * and data-type checks against the instance's communication and collect parameters.
 */
namespace Sollevia.DataCollectorUtility
{
    using System.ComponentModel;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// データ収集プログラムのロケーション画面共通基底クラス
    /// ※データ収集プログラムのロケーション画面はこのクラスを継承してください
    /// </summary>
    public class BaseDataCollectorLocationForm : UserControl
    {
        /// <summary>
        /// ロード済みフラグ
        /// </summary>
        protected bool isLoaded = false;

        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the BaseDataCollectorLocationForm class.
        /// </summary>
        public BaseDataCollectorLocationForm()
        {
            // InitializeComponent wires the Load handler, so InstanceID, DataID, Type and Culture
            // must be set before the control is first shown, or Load reads stored values for the
            // wrong item.
            this.InitializeComponent();
        }

        /// <summary>
        /// インスタンスID
        /// </summary>
        public int InstanceID { get; set; }

        /// <summary>
        /// データID
        /// </summary>
        public int DataID { get; set; }

        /// <summary>
        /// データ型
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// カルチャ
        /// </summary>
        public CultureInfo Culture { get; set; } = new CultureInfo("en-US");

        /// <summary>
        /// ロケーションパラメータ
        /// </summary>
        public virtual string DefaultParam
        {
            // Used whenever no stored location parameter is found, both on Load and in GetParam
            // before Load, so overriding it changes the fallback in both places.
            get { return string.Empty; }
        }

        /// <summary>
        /// OKボタン押下処理
        /// </summary>
        /// <param name="locationParam">ロケーションパラメータ</param>
        /// <param name="dataType">データ型</param>
        /// <param name="message">メッセージ</param>
        /// <returns>bool 成功した場合はtrue、失敗した場合はfalse</returns>
        public virtual bool GetParam(out string locationParam, out int dataType, out string message)
        {
            // パラメータ取得
            if (this.isLoaded)
            {
                // After Load the controls are the source of truth, so the user's edits are what
                // get checked and returned.
                locationParam = this.GetParam();
                dataType = this.GetDataType();
            }
            else
            {
                // Before Load no controls have been filled, so the stored value is used, falling
                // back to DefaultParam, and the type comes straight from the Type property.
                if (!CommonUtil.AccessorVer1.GetLocationParam(this.InstanceID, this.DataID, out locationParam))
                {
                    locationParam = this.DefaultParam;
                }

                dataType = this.Type;
            }

            string commParam;
            string collectParam;
            int dataLength;
            // All three reads must succeed for any check to run. If the instance's communication
            // or collect parameter or this item's length cannot be read, validation is skipped and
            // the method reports success with an empty message.
            if (CommonUtil.GetCommParam(this.InstanceID, out commParam) && CommonUtil.GetCollectParam(this.InstanceID, out collectParam) && CommonUtil.AccessorVer1.GetLength(this.InstanceID, this.DataID, out dataLength))
            {
                CommonUtil.DataParam dataParam = new CommonUtil.DataParam { InstanceID = this.InstanceID, DataID = this.DataID, LocationParam = locationParam, DataType = (CommonUtil.DataType)dataType, DataLength = dataLength };

                // With the shown checker an empty location parameter passes; otherwise it must
                // split on a backslash into exactly two non-empty parts. A\1 returns OK, while A
                // or A\1\2 returns ParameterError with a localized message, and this method then
                // returns false.
                if (this.CheckLocationParam(dataParam, this.Culture, commParam, collectParam, out message) != (int)DataCollectorChecker.CheckLocationParamResult.OK)
                {
                    return false;
                }

                // A fresh DataParam is built from the original values, so an adjustment the
                // location check made to the first object is not seen by the type check.
                dataParam = new CommonUtil.DataParam { InstanceID = this.InstanceID, DataID = this.DataID, LocationParam = locationParam, DataType = (CommonUtil.DataType)dataType, DataLength = dataLength };

                // The shown checker's data-type check always returns OK, so with it only the
                // location format can fail.
                if (this.CheckDataType(dataParam, this.Culture, commParam, collectParam, out message) != (int)DataCollectorChecker.CheckDataTypeResult.OK)
                {
                    return false;
                }
            }

            // Reached both after the checks pass and when the parameter reads failed, so a caller
            // cannot tell a skipped check from a passed one.
            message = string.Empty;
            return true;
        }

        /// <summary>
        /// リソース適用
        /// </summary>
        protected virtual void SetResources()
        {
        }

        /// <summary>
        /// パラメータ設定
        /// </summary>
        /// <param name="locationParam">ロケーションパラメータ</param>
        protected virtual void SetParam(string locationParam)
        {
        }

        /// <summary>
        /// データ型設定
        /// </summary>
        /// <param name="dataType">データ型</param>
        protected virtual void SetDataType(int dataType)
        {
        }

        /// <summary>
        /// パラメータ取得
        /// </summary>
        /// <returns>string パラメータ</returns>
        protected virtual string GetParam()
        {
            // The default empty string is accepted as OK by the shown location check.
            return string.Empty;
        }

        /// <summary>
        /// データ型取得
        /// </summary>
        /// <returns>int データ型</returns>
        protected virtual int GetDataType()
        {
            // By default the type is not editable on screen: it reports the Type set by the
            // caller, the same value used before Load.
            return this.Type;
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
        internal virtual int CheckLocationParam(CommonUtil.DataParam dataParam, CultureInfo culture, string commParam, string collectParam, out string message)
        {
            // Delegates to the one shared checker held by CommonUtil; being internal virtual, it
            // can be overridden only within the assembly.
            return CommonUtil.Checker.CheckLocationParam(dataParam, culture, commParam, collectParam, out message);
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
        internal virtual int CheckDataType(CommonUtil.DataParam dataParam, CultureInfo culture, string commParam, string collectParam, out string message)
        {
            // Also goes to the shared checker, which returns OK for every data type.
            return CommonUtil.Checker.CheckDataType(dataParam, culture, commParam, collectParam, out message);
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Form Loadイベント
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void BaseDataCollectorLocationForm_Load(object sender, System.EventArgs e)
        {
            // リソース適用処理
            this.SetResources();

            // パラメータ取得
            string locationParam;
            // Load reads storage itself instead of calling GetParam, so the controls are filled
            // before isLoaded switches GetParam over to reading them.
            if (!CommonUtil.AccessorVer1.GetLocationParam(this.InstanceID, this.DataID, out locationParam))
            {
                locationParam = this.DefaultParam;
            }

            // パラメータを設定
            this.SetParam(locationParam);

            // データ型を設定
            this.SetDataType(this.Type);

            // ロード済み
            this.isLoaded = true;
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // BaseDataCollectorLocationForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "BaseDataCollectorLocationForm";
            this.Load += new System.EventHandler(this.BaseDataCollectorLocationForm_Load);
            this.ResumeLayout(false);
        }
    }
}
