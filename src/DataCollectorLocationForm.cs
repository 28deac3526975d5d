/*
 * Edits a location parameter of the form controller\item through two editable combo boxes.
 * SetParam splits the stored string into the boxes, GetParam joins them again, and the reported
 * data type is fixed at 2. Each combo box fills its list only when it drops down. It reads this
 * instance's comm parameter and opens a short-lived connection, first listing controllers from the
 * engine, then listing items of the controller now typed or chosen. The controller box should
 * therefore be set before the item list is opened.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ORiN2.ManagedCAO;
using ORiN2.ManagedCAO.AspectAdapter;

namespace Sollevia.DataCollectorUtility
{
    /// <summary>
    /// LocationParameter dialog for Data Collector.
    /// </summary>
    public class DataCollectorLocationForm : BaseDataCollectorLocationForm
    {
        /// <summary>
        /// Gets the default LocationParameter string.
        /// </summary>
        public override string DefaultParam
        {
            get
            {
                // An empty default leaves both boxes blank when SetParam receives it, because
                // splitting an empty string yields one empty element.
                return string.Empty;
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public DataCollectorLocationForm()
            : base()
        {
            InitializeComponent();
        }

        #region Base implementation

        /// <summary>
        /// Initializes the resources to the controls.
        /// </summary>
        protected override void SetResources()
        {
            descriptionLabel.Text = User.Resources_DataCollectorLocationForm.ResourceManager.GetString("DescriptionLabelText", Culture);
            lblController.Text = User.Resources_DataCollectorLocationForm.ResourceManager.GetString("ControllerText", Culture);
            lblItem.Text = User.Resources_DataCollectorLocationForm.ResourceManager.GetString("ItemText", Culture);
        }

        /// <summary>
        /// Sets the LocationParameter for displaying.
        /// </summary>
        /// <param name="locationParam">The LocationParameter</param>
        protected override void SetParam(string locationParam)
        {
            // The count of 2 splits only at the first backslash, so any further backslashes stay
            // in the item; for example A\B\C gives controller A and item B\C.
            string[] values = locationParam.Split(new char[] { '\\' }, 2);
            cmbController.Text = values[0];
            if (values.Length == 2)
            {
                cmbItem.Text = values[1];
            }
            else
            {
                // Without a backslash the whole string is the controller, and the item is cleared
                // so that an earlier item does not linger.
                cmbItem.Text = string.Empty;
            }
        }

        /// <summary>
        /// Gets the LocationParameter which was set by user.
        /// </summary>
        protected override string GetParam()
        {
            // The backslash is written even when the item is empty, giving A\ for controller A,
            // which SetParam reads back as controller A and an empty item.
            return string.Format("{0}\\{1}", cmbController.Text, cmbItem.Text);
        }

        /// <summary>
        /// Gets DataType which was set by user.
        /// </summary>
        protected override int GetDataType()
        {
            // The data type does not depend on the chosen controller or item.
            return 2;
        }
        #endregion

        #region Event handler
        private void cmbController_DropDown(object sender, EventArgs e)
        {
            // The list is rebuilt on every drop-down, so it shows the current connection's result
            // rather than earlier entries.
            this.cmbController.Items.Clear();
            // Any failure while connecting or listing is caught and ignored, leaving the list
            // empty with no message to the user.
            try
            {
                string ip;
                // When the comm parameter for this instance cannot be read, the list stays empty.
                if (CommonUtil.GetCommParam(this.InstanceID, out ip))
                {
                    using (CCaoEngine cao = new CCaoEngine())
                    {
                        // The engine itself is named as the controller here, so the variable names
                        // returned are the controllers available on that server.
                        CCaoController ctrl = cao.Workspaces[0].AddController(
                            "IoTDS",
                            "CaoProv.DENSO.IoTDS",
                            null,
                            string.Format("Server={0},Controller=$ENGINE$", ip));
                        this.cmbController.Items.AddRange(ctrl.GetVariableNames());
                    }
                }
            }
            catch (Exception)
            { }
        }

        private void cmbItem_DropDown(object sender, EventArgs e)
        {
            this.cmbItem.Items.Clear();

            try
            {
                string ip;
                if (CommonUtil.GetCommParam(this.InstanceID, out ip))
                {
                    using (CCaoEngine cao = new CCaoEngine())
                    {
                        // The controller comes from the controller box text, so a name the server
                        // does not know makes the call fail and the item list stays empty.
                        CCaoController ctrl = cao.Workspaces[0].AddController(
                            "IoTDS",
                            "CaoProv.DENSO.IoTDS",
                            null,
                            string.Format("Server={0},Controller={1}", ip, cmbController.Text));
                        this.cmbItem.Items.AddRange(ctrl.GetVariableNames());
                    }
                }
            }
            catch (Exception)
            { }
        }
        #endregion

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
            this.lblController = new System.Windows.Forms.Label();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.cmbController = new System.Windows.Forms.ComboBox();
            this.cmbItem = new System.Windows.Forms.ComboBox();
            this.lblItem = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblController
            // 
            this.lblController.AutoSize = true;
            this.lblController.Location = new System.Drawing.Point(10, 59);
            this.lblController.Name = "lblController";
            this.lblController.Size = new System.Drawing.Size(23, 12);
            this.lblController.TabIndex = 0;
            this.lblController.Text = "xxx";
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.Location = new System.Drawing.Point(10, 10);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(23, 12);
            this.descriptionLabel.TabIndex = 0;
            this.descriptionLabel.Text = "xxx";
            // 
            // cmbController
            // 
            this.cmbController.FormattingEnabled = true;
            this.cmbController.Location = new System.Drawing.Point(130, 56);
            this.cmbController.Name = "cmbController";
            this.cmbController.Size = new System.Drawing.Size(245, 20);
            this.cmbController.TabIndex = 1;
            this.cmbController.DropDown += new System.EventHandler(this.cmbController_DropDown);
            // 
            // cmbItem
            // 
            this.cmbItem.FormattingEnabled = true;
            this.cmbItem.Location = new System.Drawing.Point(130, 82);
            this.cmbItem.Name = "cmbItem";
            this.cmbItem.Size = new System.Drawing.Size(245, 20);
            this.cmbItem.TabIndex = 2;
            this.cmbItem.DropDown += new System.EventHandler(this.cmbItem_DropDown);
            // 
            // lblItem
            // 
            this.lblItem.AutoSize = true;
            this.lblItem.Location = new System.Drawing.Point(10, 85);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(23, 12);
            this.lblItem.TabIndex = 3;
            this.lblItem.Text = "xxx";
            // 
            // DataCollectorLocationForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.lblItem);
            this.Controls.Add(this.cmbItem);
            this.Controls.Add(this.cmbController);
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.lblController);
            this.Name = "DataCollectorLocationForm";
            this.Size = new System.Drawing.Size(400, 300);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Label lblController;
        private Label descriptionLabel;
        private ComboBox cmbController;
        private ComboBox cmbItem;
        private Label lblItem;

    }
}
