using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Globalization;

namespace Sollevia.DataCollectorUtility
{
    /// <summary>
    /// CommParam dialog for Data Collector.
    /// </summary>
    public class DataCollectorCommForm : BaseDataCollectorCommForm
    {
        /// <summary>
        /// Internal resource(default value).
        /// </summary>
        private const string IpStringValue = "127.0.0.1";
        private const int PortNumberDefaultValue = 30000;

        /// <summary>
        /// Constructor.
        /// </summary>
        public DataCollectorCommForm() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets the default CommParameter string.
        /// Multiple default values must be separated with a comma.
        /// </summary>
        public override string DefaultParam
        {
            get
            {
                // Only the address is part of the default. With a single value no comma separator
                // appears.
                return string.Format("{0}", IpStringValue);
            }
        }

        /// <summary>
        /// Initializes the resources to the controls.
        /// </summary>
        protected override void SetResources()
        {
            descriptionLabel.Text = User.Resources_DataCollectorCommForm.ResourceManager.GetString("DescriptionLabelText", Culture);
            ipAddressLabel.Text = User.Resources_DataCollectorCommForm.ResourceManager.GetString("IPAddressLabelText", Culture);
        }

        /// <summary>
        /// Sets the CommParameter for displaying.
        /// </summary>
        /// <param name="commParam">The CommParameter</param>
        protected override void SetParam(string commParam)
        {
            // The whole CommParam string goes into the one text box without being split.
            ipAddressTextBox.Text = commParam;
        }

        /// <summary>
        /// Gets the CommParameter which was set by user.
        /// </summary>
        protected override string GetParam()
        {
            // Returns the text exactly as typed; checking is left to CheckCommParam.
            return ipAddressTextBox.Text;
        }

        /// <summary>
        /// Checks the specified comm parameter.
        /// </summary>
        /// <param name="commID">Comm ID.</param>
        /// <param name="commParam">Comm parameter.</param>
        /// <param name="culture">Culture.</param>
        /// <param name="message">Error message.</param>
        /// <returns>The result of checking comm parameter.</returns>
        protected override int CheckCommParam(int commID, string commParam, CultureInfo culture, out string message)
        {
            // The base class decides the result. This override only moves focus and returns the
            // code unchanged.
            int result = base.CheckCommParam(commID, commParam, culture, out message);

            // When check result is IP address error, select control that user input is wrong.
            switch ((DataCollectorChecker.CheckCommParamResult)result)
            {
                case DataCollectorChecker.CheckCommParamResult.AddressError:
                    // Focuses the address box so the user can correct the value that failed.
                    ipAddressTextBox.Select();
                    break;
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Clean up resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Draws the components of the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.ipAddressLabel = new System.Windows.Forms.Label();
            this.ipAddressTextBox = new System.Windows.Forms.TextBox();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ipAddressLabel
            // 
            this.ipAddressLabel.AutoSize = true;
            this.ipAddressLabel.Location = new System.Drawing.Point(10, 50);
            this.ipAddressLabel.Name = "ipAddressLabel";
            this.ipAddressLabel.Size = new System.Drawing.Size(23, 12);
            this.ipAddressLabel.TabIndex = 0;
            this.ipAddressLabel.Text = "xxx";
            // 
            // ipAddressTextBox
            // 
            this.ipAddressTextBox.Location = new System.Drawing.Point(115, 47);
            this.ipAddressTextBox.Name = "ipAddressTextBox";
            this.ipAddressTextBox.Size = new System.Drawing.Size(200, 19);
            this.ipAddressTextBox.TabIndex = 0;
            this.ipAddressTextBox.TabStop = false;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.Location = new System.Drawing.Point(10, 10);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(23, 12);
            this.descriptionLabel.TabIndex = 0;
            this.descriptionLabel.Text = "xxx";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.ipAddressTextBox);
            this.Controls.Add(this.ipAddressLabel);
            this.Name = "DataCollectorCommForm";
            this.Size = new System.Drawing.Size(800, 400);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.ComponentModel.IContainer components;
        private Label ipAddressLabel;
        private TextBox ipAddressTextBox;
        private Label descriptionLabel;

    }
}
