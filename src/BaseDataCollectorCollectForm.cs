namespace Sollevia.DataCollectorUtility
{
    using System.ComponentModel;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// データ収集プログラムの収集画面共通基底クラス
    /// ※データ収集プログラムの収集画面はこのクラスを継承してください
    /// </summary>
    public class BaseDataCollectorCollectForm : UserControl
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
        /// Initializes a new instance of the BaseDataCollectorCollectForm class.
        /// </summary>
        public BaseDataCollectorCollectForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// インスタンスID
        /// </summary>
        public int InstanceID { get; set; }

        /// <summary>
        /// 通信ID
        /// </summary>
        public int CommID { get; set; }

        /// <summary>
        /// カルチャ
        /// </summary>
        public CultureInfo Culture { get; set; } = new CultureInfo("en-US");

        /// <summary>
        /// 収集パラメータ
        /// </summary>
        public virtual string DefaultParam
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// OKボタン押下処理
        /// </summary>
        /// <param name="collectParam">収集パラメータには引数で指定した</param>
        /// <param name="message">エラー時のメッセージボックスに表示する文言</param>
        /// <returns>bool 成功した場合はtrue、失敗した場合はfalse</returns>
        public virtual bool GetParam(out string collectParam, out string message)
        {
            // Before Load, the stored collect parameter, or DefaultParam, is validated, so a
            // collect screen that was never opened is still checked.
            if (this.isLoaded)
            {
                collectParam = this.GetParam();
            }
            else
            {
                if (!CommonUtil.AccessorVer1.GetCollectParam(this.InstanceID, out collectParam))
                {
                    collectParam = this.DefaultParam;
                }
            }

            // Success is a return of OK from the checker. With the shown checker, every collect
            // parameter gets OK.
            return this.CheckCollectParam(this.InstanceID, this.CommID, collectParam, this.Culture, out message) == (int)DataCollectorChecker.CheckCollectParamResult.OK;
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
        /// <param name="collectParam">収集パラメータ</param>
        protected virtual void SetParam(string collectParam)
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
        /// 収集パラメータチェック
        /// </summary>
        /// <param name="instanceID">インスタンスID</param>
        /// <param name="commID">通信ID</param>
        /// <param name="collectParam">収集パラメータ</param>
        /// <param name="culture">culture</param>
        /// <param name="message">メッセージ</param>
        /// <returns>CheckCollectParam 0:成功 1:異常 2:致命的な異常</returns>
        protected virtual int CheckCollectParam(int instanceID, int commID, string collectParam, CultureInfo culture, out string message)
        {
            // By default the shared checker decides. A derived form can override this to add
            // checks that need the form's own state.
            return CommonUtil.Checker.CheckCollectParam(instanceID, commID, collectParam, culture, out message);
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
        private void BaseDataCollectorCollectForm_Load(object sender, System.EventArgs e)
        {
            // リソース適用処理
            this.SetResources();

            // パラメータ取得
            string collectParam;
            // Resources come first, so a derived SetParam can use lists built in SetResources.
            // isLoaded is set only once the controls hold the parameter.
            if (!CommonUtil.AccessorVer1.GetCollectParam(this.InstanceID, out collectParam))
            {
                collectParam = this.DefaultParam;
            }

            // パラメータを設定
            this.SetParam(collectParam);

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
            // BaseDataCollectorCollectForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "BaseDataCollectorCollectForm";
            this.Load += new System.EventHandler(this.BaseDataCollectorCollectForm_Load);
            this.ResumeLayout(false);
        }
    }
}
