/*
 * Edits a collection interval for one instance as either whole seconds or hundreds of
 * milliseconds, built on the base collect screen's Load and GetParam flow. SetResources builds the
 * unit dictionary whose key order maps combo-box indexes to units. SetParam parses the stored
 * string into the combo box and spinners, and GetParam rebuilds the string from the spinner for
 * the selected unit. The text is two comma-separated fields, seconds first and milliseconds
 * second, with only the chosen unit's field filled, so 5 seconds is "5," and 300 ms is ",300".
 */
namespace Sollevia.DataCollectorUtility
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Sollevia.DataCollectorUtility.User;

    /// <summary>
    /// データ収集プログラムの収集画面
    /// </summary>
    public class DataCollectorCollectForm : BaseDataCollectorCollectForm
    {
        /// <summary>
        /// 収集データ周期単位タイプ
        /// </summary>
        private Dictionary<UserUtil.TimeUnitType, string> unitTypeDictionary;

        /// <summary>
        /// データ収集周期の初期値
        /// </summary>
        private const int IntervalDefaultValue = 100;

        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Designer-created controls. The seconds spinner allows 1 to 3600 and the millisecond
        /// spinner 1 to 9; the read-only text box beside it shows a fixed 00, so a spinner value of
        /// 3 reads as 300 ms.
        /// </summary>
        private Label intervalLabel;
        private NumericUpDown secNumericUpDown;
        private Label intervalRangeLabel;
        private Label descriptionLabel;
        private ComboBox intervalComboBox;
        private NumericUpDown msecNumericUpDown;
        private TextBox msecTextBox;

        /// <summary>
        /// 初期化
        /// </summary>
        public DataCollectorCollectForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 収集パラメータ
        /// </summary>
        public override string DefaultParam
        {
            get
            {
                // The default is 100 ms, which formats as ",100" and shows as 1 on the millisecond
                // spinner.
                UserUtil.CollectParamValue collectParamValue = new UserUtil.CollectParamValue { Interval = IntervalDefaultValue, UnitType = UserUtil.TimeUnitType.Msec };
                return this.GetParam(collectParamValue);
            }
        }

        /// <summary>
        /// リソース適用
        /// </summary>
        protected override void SetResources()
        {
            // The dictionary must exist before SelectedIndex is set below, because that assignment
            // raises SelectedIndexChanged, whose handler looks up the unit by index in this
            // dictionary's keys. Items are added from Values, which enumerate in the same order as
            // Keys, so index 0 is seconds and index 1 is milliseconds.
            this.unitTypeDictionary = new Dictionary<UserUtil.TimeUnitType, string> { { UserUtil.TimeUnitType.Sec, Resources_DataCollectorCollectForm.ResourceManager.GetString("UnitTypeSec", this.Culture) }, { UserUtil.TimeUnitType.Msec, Resources_DataCollectorCollectForm.ResourceManager.GetString("UnitTypeMsec", this.Culture) } };
            this.intervalComboBox.Items.AddRange(new List<string>(this.unitTypeDictionary.Values).ToArray());
            this.intervalComboBox.SelectedIndex = 0;

            this.descriptionLabel.Text = Resources_DataCollectorCollectForm.ResourceManager.GetString("DescriptionLabelText", this.Culture);
            this.intervalLabel.Text = Resources_DataCollectorCollectForm.ResourceManager.GetString("IntervalLabelText", this.Culture);
        }

        /// <summary>
        /// パラメータ設定
        /// </summary>
        /// <param name="collectParam">パラメータ</param>
        protected override void SetParam(string collectParam)
        {
            // パラメータ反映
            UserUtil.CollectParamValue collectParamValue;
            // If the text cannot be parsed, the controls keep the state SetResources left, and
            // only the visibility refresh below runs.
            if (UserUtil.GetCollectParamValue(collectParam, out collectParamValue))
            {
                // Setting the index raises SelectedIndexChanged, which already resets the hidden
                // spinner before the values below are written.
                this.intervalComboBox.SelectedIndex = new List<UserUtil.TimeUnitType>(this.unitTypeDictionary.Keys).IndexOf(collectParamValue.UnitType);

                if (collectParamValue.UnitType == UserUtil.TimeUnitType.Sec)
                {
                    // NumericUpDown throws when a value lies outside Minimum and Maximum, so a
                    // stored second count must be between 1 and 3600.
                    this.secNumericUpDown.Value = collectParamValue.Interval;
                    this.msecNumericUpDown.Value = this.msecNumericUpDown.Minimum;
                }
                else if (collectParamValue.UnitType == UserUtil.TimeUnitType.Msec)
                {
                    this.secNumericUpDown.Value = this.secNumericUpDown.Minimum;
                    // Integer division keeps only the hundreds digit: 300 gives 3, and 250 gives
                    // 2, so 250 is read back later as 200. A stored value must be 100 to 999 to
                    // fit the 1 to 9 spinner.
                    this.msecNumericUpDown.Value = collectParamValue.Interval / IntervalDefaultValue;
                }
            }

            // 表示制御
            this.SetControlVisibled();
        }

        /// <summary>
        /// パラメータ取得
        /// </summary>
        /// <returns>パラメータ取得</returns>
        protected override string GetParam()
        {
            // Maps the selected combo index back to a unit through the dictionary keys, the same
            // order SetResources used to fill the combo.
            UserUtil.TimeUnitType unitType = new List<UserUtil.TimeUnitType>(this.unitTypeDictionary.Keys)[this.intervalComboBox.SelectedIndex];
            // Seconds are taken as shown, while the millisecond spinner is multiplied by 100: a
            // value of 4 yields 400 and the string ",400".
            UserUtil.CollectParamValue collectParamValue = new UserUtil.CollectParamValue { Interval = unitType == UserUtil.TimeUnitType.Sec ? (int)this.secNumericUpDown.Value : (int)(this.msecNumericUpDown.Value * IntervalDefaultValue), UnitType = unitType };
            return this.GetParam(collectParamValue);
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
        /// インターバル変更
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void intervalComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also fires when SetResources or SetParam changes SelectedIndex in code, not only on
            // a user's choice.
            this.SetControlVisibled();
        }

        /// <summary>
        /// 表示制御
        /// </summary>
        private void SetControlVisibled()
        {
            // The hidden spinner is reset to its minimum, so switching units always starts the
            // other field from its lowest value.
            UserUtil.TimeUnitType unitType = new List<UserUtil.TimeUnitType>(this.unitTypeDictionary.Keys)[this.intervalComboBox.SelectedIndex];
            // Only the spinner for the selected unit is visible, and the range label switches to
            // that unit's text.
            if (unitType == UserUtil.TimeUnitType.Sec)
            {
                this.secNumericUpDown.Visible = true;
                this.msecNumericUpDown.Visible = false;
                this.msecTextBox.Visible = false;
                this.intervalRangeLabel.Text = Resources_DataCollectorCollectForm.ResourceManager.GetString("IntervalRangeLabel_Sec_Text", this.Culture);
                this.msecNumericUpDown.Value = this.msecNumericUpDown.Minimum;
            }
            else if (unitType == UserUtil.TimeUnitType.Msec)
            {
                this.secNumericUpDown.Visible = false;
                this.msecNumericUpDown.Visible = true;
                this.msecTextBox.Visible = true;
                this.intervalRangeLabel.Text = Resources_DataCollectorCollectForm.ResourceManager.GetString("IntervalRangeLabel_Msec_Text", this.Culture);
                this.secNumericUpDown.Value = this.secNumericUpDown.Minimum;
            }
        }

        /// <summary>
        /// パラメータ設定
        /// </summary>
        /// <param name="collectParamValue">パラメータ設定</param>
        /// <returns>パラメータ文字列</returns>
        private string GetParam(UserUtil.CollectParamValue collectParamValue)
        {
            // The interval goes in the first field for seconds and the second for milliseconds,
            // with the other left empty: seconds 5 gives "5," and milliseconds 100 gives ",100".
            string[] collectParams = new string[] { collectParamValue.UnitType == UserUtil.TimeUnitType.Sec ? collectParamValue.Interval.ToString() : string.Empty, collectParamValue.UnitType == UserUtil.TimeUnitType.Msec ? collectParamValue.Interval.ToString() : string.Empty };
            return string.Join(",", collectParams);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.intervalLabel = new System.Windows.Forms.Label();
            this.secNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.intervalRangeLabel = new System.Windows.Forms.Label();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.intervalComboBox = new System.Windows.Forms.ComboBox();
            this.msecNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.msecTextBox = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)this.secNumericUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.msecNumericUpDown).BeginInit();
            this.SuspendLayout();
            //
            // intervalLabel
            //
            this.intervalLabel.AutoSize = true;
            this.intervalLabel.Location = new System.Drawing.Point(10, 50);
            this.intervalLabel.Name = "intervalLabel";
            this.intervalLabel.Size = new System.Drawing.Size(23, 12);
            this.intervalLabel.TabIndex = 0;
            this.intervalLabel.Text = "xxx";
            //
            // secNumericUpDown
            //
            this.secNumericUpDown.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.secNumericUpDown.Location = new System.Drawing.Point(120, 47);
            this.secNumericUpDown.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.secNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.secNumericUpDown.Name = "secNumericUpDown";
            this.secNumericUpDown.Size = new System.Drawing.Size(60, 19);
            this.secNumericUpDown.TabIndex = 1;
            this.secNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // intervalRangeLabel
            //
            this.intervalRangeLabel.AutoSize = true;
            this.intervalRangeLabel.Location = new System.Drawing.Point(292, 50);
            this.intervalRangeLabel.Name = "intervalRangeLabel";
            this.intervalRangeLabel.Size = new System.Drawing.Size(23, 12);
            this.intervalRangeLabel.TabIndex = 0;
            this.intervalRangeLabel.Text = "xxx";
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
            // intervalComboBox
            //
            this.intervalComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.intervalComboBox.FormattingEnabled = true;
            this.intervalComboBox.Location = new System.Drawing.Point(186, 46);
            this.intervalComboBox.Name = "intervalComboBox";
            this.intervalComboBox.Size = new System.Drawing.Size(100, 20);
            this.intervalComboBox.TabIndex = 3;
            this.intervalComboBox.SelectedIndexChanged += new System.EventHandler(this.intervalComboBox_SelectedIndexChanged);
            //
            // msecNumericUpDown
            //
            this.msecNumericUpDown.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.msecNumericUpDown.Location = new System.Drawing.Point(120, 47);
            this.msecNumericUpDown.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.msecNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.msecNumericUpDown.Name = "msecNumericUpDown";
            this.msecNumericUpDown.Size = new System.Drawing.Size(32, 19);
            this.msecNumericUpDown.TabIndex = 2;
            this.msecNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // msecTextBox
            //
            this.msecTextBox.Location = new System.Drawing.Point(158, 47);
            this.msecTextBox.Name = "msecTextBox";
            this.msecTextBox.ReadOnly = true;
            this.msecTextBox.Size = new System.Drawing.Size(22, 19);
            this.msecTextBox.TabIndex = 0;
            this.msecTextBox.TabStop = false;
            this.msecTextBox.Text = "00";
            //
            // DataCollectorCollectForm
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.intervalComboBox);
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.intervalRangeLabel);
            this.Controls.Add(this.intervalLabel);
            this.Controls.Add(this.msecNumericUpDown);
            this.Controls.Add(this.msecTextBox);
            this.Controls.Add(this.secNumericUpDown);
            this.Name = "DataCollectorCollectForm";
            this.Size = new System.Drawing.Size(800, 400);
            ((System.ComponentModel.ISupportInitialize)this.secNumericUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.msecNumericUpDown).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
