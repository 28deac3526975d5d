namespace Sollevia.DataCollectorUtility
{
    using System.ComponentModel;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// データ収集プログラムの通信画面共通基底クラス
    /// ※データ収集プログラムの通信画面はこのクラスを継承してください
    /// </summary>
    public class BaseDataCollectorCommForm : UserControl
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
        /// Initializes a new instance of the BaseDataCollectorCommForm class.
        /// コンストラクタ
        /// </summary>
        public BaseDataCollectorCommForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 通信ID
        /// </summary>
        public int CommID { get; set; }

        /// <summary>
        /// カルチャ
        /// </summary>
        public CultureInfo Culture { get; set; } = new CultureInfo("en-US");

        /// <summary>
        /// 通信パラメータ
        /// </summary>
        public virtual string DefaultParam
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// OKボタン押下処理
        /// </summary>
        /// <param name="commParam">通信パラメータには引数で指定した</param>
        /// <param name="message">エラー時のメッセージボックスに表示する文言</param>
        /// <returns>bool 成功した場合はtrue、失敗した場合はfalse</returns>
        public virtual bool GetParam(out string commParam, out string message)
        {
            // isLoaded stays false until Load has run. A screen that was never shown has no filled
            // controls, so its stored value, or DefaultParam when none is stored, is checked
            // instead.
            if (this.isLoaded)
            {
                commParam = this.GetParam();
            }
            else
            {
                if (!CommonUtil.AccessorVer1.GetCommParam(this.CommID, out commParam))
                {
                    commParam = this.DefaultParam;
                }
            }

            // Success means the checker returned OK. Otherwise message carries the localized error
            // text.
            return this.CheckCommParam(this.CommID, commParam, this.Culture, out message) == (int)DataCollectorChecker.CheckCommParamResult.OK;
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
        /// <param name="commParam">通信パラメータ</param>
        protected virtual void SetParam(string commParam)
        {
        }

        /// <summary>
        /// パラメータ取得
        /// </summary>
        /// <returns>string パラメータ</returns>
        protected virtual string GetParam()
        {
            return string.Empty;
        }

        /// <summary>
        /// 通信パラメータチェック
        /// </summary>
        /// <param name="commID">通信ID</param>
        /// <param name="commParam">通信パラメータ<param>
        /// <param name="culture">culture</param>
        /// <param name="message">メッセージ</param>
        /// <returns>CheckCommParam 0:成功 1:異常 2:致命的な異常</returns>
        protected virtual int CheckCommParam(int commID, string commParam, CultureInfo culture, out string message)
        {
            return CommonUtil.Checker.CheckCommParam(commID, commParam, culture, out message);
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
        /// DataCollectorCommForm Loadイベント
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void BaseDataCollectorCommForm_Load(object sender, System.EventArgs e)
        {
            // リソース適用処理
            this.SetResources();

            // パラメータ取得
            string commParam;
            // Resources are applied before the parameter, so a derived SetParam can rely on
            // anything SetResources sets up. isLoaded is set only after SetParam, so GetParam
            // never reads controls before they hold values.
            if (!CommonUtil.AccessorVer1.GetCommParam(this.CommID, out commParam))
            {
                commParam = this.DefaultParam;
            }

            // パラメータを設定
            this.SetParam(commParam);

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
            // BaseDataCollectorCommForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "BaseDataCollectorCommForm";
            this.Load += new System.EventHandler(this.BaseDataCollectorCommForm_Load);
            this.ResumeLayout(false);
        }
    }
}
