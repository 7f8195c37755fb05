/*
 * Moves one machine axis to a typed position in the active work coordinates and sets the feed
 * override. When the form is shown, the track bar is loaded from the controller. The axis combo
 * then recomputes the destination limits as the Machine work envelope minus that axis's offset in
 * the current coordinate system. GO stops any jog that is running, refreshes the axis positions,
 * converts destination plus offset into counts and jogs the difference. STOP sends a zero jog, and
 * the track bar writes the override through a read-modify-write of the velocity block.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace GALNELIO
{
    public partial class frmMoveToPosition : Form
    {
        /// <summary>
        /// Owned components, disposed with the form when disposing is true.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Supplies the work envelope. While null, the destination keeps the default range of -40
        /// to 40.
        /// </summary>
        public MACHINE_DATA_MODEL Machine;
        /// <summary>
        /// Created in the constructor over the executing assembly with the base name GALNELIO,
        /// before InitializeComponent runs.
        /// </summary>
        public System.Resources.ResourceManager rm;

        private GroupBox groupBox1;
        private Label label7;
        public Label labelReadOutZ;
        public Label labelReadOutY;
        public Label labelReadOutX;
        protected Label labelAxisZ;
        protected Label labelAxisY;
        protected Label labelAxisX;
        /// <summary>
        /// Holds the destination for the selected axis to four decimals. Its bounds are rewritten
        /// whenever the axis changes while Machine is set.
        /// </summary>
        private NumericUpDown numericUpDownDestPos;
        private GroupBox groupBox2;
        private Button buttonGO;
        private Button buttonSTOP;
        private Label label2;
        private Label label1;
        /// <summary>
        /// The selected index is also the index into the offset entries, the unit factors and the
        /// counts array in buttonGO_Click. Item order must therefore stay the same as those six
        /// slots.
        /// </summary>
        private ComboBox comboBoxAXIS;
        /// <summary>
        /// With DialogResult OK, this button closes the form when it is shown modally. ControlBox
        /// is false, so the form has no close box of its own.
        /// </summary>
        private Button button3;
        protected Label label3;
        /// <summary>
        /// Range 1 to 200, starting at 100. Every Scroll event sends the new value to the
        /// controller at once.
        /// </summary>
        protected TrackBar trackBarFeedRate;
        protected Label labelFeedRateValue;
        protected Label labelFeedRate;
        public Label labelReadOutC;
        public Label labelReadOutB;
        public Label labelReadOutA;
        public Label label6;
        public Label label5;
        public Label label4;

        /// <summary>
        /// success records whether construction finished. If it did not, the partly built form is
        /// disposed before the exception leaves the constructor.
        /// </summary>
        public frmMoveToPosition()
        {
            bool success = false;

            try
            {
                rm = new System.Resources.ResourceManager("GALNELIO", System.Reflection.Assembly.GetExecutingAssembly());
                // The controls must exist before the next lines set their properties.
                InitializeComponent();
                // This pairs with the designer Maximum of 40. It holds until an axis is chosen
                // while Machine is set.
                this.numericUpDownDestPos.Minimum = (decimal)(-40);
                // Setting index 0 raises SelectedIndexChanged. Machine is still null at this
                // point, so the handler returns without touching the limits.
                this.comboBoxAXIS.SelectedIndex = 0;
                this.Machine = null;
                success = true;
            }
            finally
            {
                if (!success)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Only stores the model. The limits are applied on the next axis change or when the form
        /// is shown.
        /// </summary>
        public void SetLimits(MACHINE_DATA_MODEL M)
        {
            this.Machine = M;
        }

        /// <summary>
        /// The owned components are disposed first. The finally block makes sure base.Dispose still
        /// runs if that throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (this.components != null)
                    {
                        this.components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// The increment decimal is 1 with scale 4, which is 0.0001, so it matches DecimalPlaces =
        /// 4.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMoveToPosition));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelReadOutC = new System.Windows.Forms.Label();
            this.labelReadOutB = new System.Windows.Forms.Label();
            this.labelReadOutA = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labelReadOutZ = new System.Windows.Forms.Label();
            this.labelReadOutY = new System.Windows.Forms.Label();
            this.labelReadOutX = new System.Windows.Forms.Label();
            this.labelAxisZ = new System.Windows.Forms.Label();
            this.labelAxisY = new System.Windows.Forms.Label();
            this.labelAxisX = new System.Windows.Forms.Label();
            this.numericUpDownDestPos = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxAXIS = new System.Windows.Forms.ComboBox();
            this.buttonGO = new System.Windows.Forms.Button();
            this.buttonSTOP = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.trackBarFeedRate = new System.Windows.Forms.TrackBar();
            this.labelFeedRateValue = new System.Windows.Forms.Label();
            this.labelFeedRate = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDestPos)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarFeedRate)).BeginInit();
            this.SuspendLayout();
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.labelReadOutC);
            this.groupBox1.Controls.Add(this.labelReadOutB);
            this.groupBox1.Controls.Add(this.labelReadOutA);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.labelReadOutZ);
            this.groupBox1.Controls.Add(this.labelReadOutY);
            this.groupBox1.Controls.Add(this.labelReadOutX);
            this.groupBox1.Controls.Add(this.labelAxisZ);
            this.groupBox1.Controls.Add(this.labelAxisY);
            this.groupBox1.Controls.Add(this.labelAxisX);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            //
            // label6
            //
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            //
            // label5
            //
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            //
            // label4
            //
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            //
            // labelReadOutC
            //
            resources.ApplyResources(this.labelReadOutC, "labelReadOutC");
            this.labelReadOutC.BackColor = System.Drawing.SystemColors.Control;
            this.labelReadOutC.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelReadOutC.ForeColor = System.Drawing.Color.Black;
            this.labelReadOutC.Name = "labelReadOutC";
            //
            // labelReadOutB
            //
            resources.ApplyResources(this.labelReadOutB, "labelReadOutB");
            this.labelReadOutB.BackColor = System.Drawing.SystemColors.Control;
            this.labelReadOutB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelReadOutB.ForeColor = System.Drawing.Color.Black;
            this.labelReadOutB.Name = "labelReadOutB";
            //
            // labelReadOutA
            //
            resources.ApplyResources(this.labelReadOutA, "labelReadOutA");
            this.labelReadOutA.BackColor = System.Drawing.SystemColors.Control;
            this.labelReadOutA.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelReadOutA.ForeColor = System.Drawing.Color.Black;
            this.labelReadOutA.Name = "labelReadOutA";
            //
            // label7
            //
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            //
            // labelReadOutZ
            //
            resources.ApplyResources(this.labelReadOutZ, "labelReadOutZ");
            this.labelReadOutZ.BackColor = System.Drawing.SystemColors.Control;
            this.labelReadOutZ.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelReadOutZ.ForeColor = System.Drawing.Color.Black;
            this.labelReadOutZ.Name = "labelReadOutZ";
            //
            // labelReadOutY
            //
            resources.ApplyResources(this.labelReadOutY, "labelReadOutY");
            this.labelReadOutY.BackColor = System.Drawing.SystemColors.Control;
            this.labelReadOutY.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelReadOutY.ForeColor = System.Drawing.Color.Black;
            this.labelReadOutY.Name = "labelReadOutY";
            //
            // labelReadOutX
            //
            resources.ApplyResources(this.labelReadOutX, "labelReadOutX");
            this.labelReadOutX.BackColor = System.Drawing.SystemColors.Control;
            this.labelReadOutX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelReadOutX.ForeColor = System.Drawing.Color.Black;
            this.labelReadOutX.Name = "labelReadOutX";
            //
            // labelAxisZ
            //
            resources.ApplyResources(this.labelAxisZ, "labelAxisZ");
            this.labelAxisZ.Name = "labelAxisZ";
            //
            // labelAxisY
            //
            resources.ApplyResources(this.labelAxisY, "labelAxisY");
            this.labelAxisY.Name = "labelAxisY";
            //
            // labelAxisX
            //
            resources.ApplyResources(this.labelAxisX, "labelAxisX");
            this.labelAxisX.Name = "labelAxisX";
            //
            // numericUpDownDestPos
            //
            this.numericUpDownDestPos.DecimalPlaces = 4;
            this.numericUpDownDestPos.Increment = new decimal(new int[] {1, 0, 0, 262144});
            resources.ApplyResources(this.numericUpDownDestPos, "numericUpDownDestPos");
            this.numericUpDownDestPos.Maximum = new decimal(new int[] {40, 0, 0, 0});
            this.numericUpDownDestPos.Name = "numericUpDownDestPos";
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.comboBoxAXIS);
            this.groupBox2.Controls.Add(this.buttonGO);
            this.groupBox2.Controls.Add(this.buttonSTOP);
            this.groupBox2.Controls.Add(this.numericUpDownDestPos);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            //
            // label2
            //
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            //
            // label1
            //
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            //
            // comboBoxAXIS
            //
            this.comboBoxAXIS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBoxAXIS, "comboBoxAXIS");
            this.comboBoxAXIS.FormattingEnabled = true;
            this.comboBoxAXIS.Items.AddRange(new object[] {
            resources.GetString("comboBoxAXIS.Items"),
            resources.GetString("comboBoxAXIS.Items1"),
            resources.GetString("comboBoxAXIS.Items2"),
            resources.GetString("comboBoxAXIS.Items3"),
            resources.GetString("comboBoxAXIS.Items4"),
            resources.GetString("comboBoxAXIS.Items5")});
            this.comboBoxAXIS.Name = "comboBoxAXIS";
            this.comboBoxAXIS.SelectedIndexChanged += new System.EventHandler(this.comboBoxAXIS_SelectedIndexChanged);
            //
            // buttonGO
            //
            resources.ApplyResources(this.buttonGO, "buttonGO");
            this.buttonGO.Name = "buttonGO";
            this.buttonGO.UseVisualStyleBackColor = true;
            this.buttonGO.Click += new System.EventHandler(this.buttonGO_Click);
            //
            // buttonSTOP
            //
            resources.ApplyResources(this.buttonSTOP, "buttonSTOP");
            this.buttonSTOP.Name = "buttonSTOP";
            this.buttonSTOP.UseVisualStyleBackColor = true;
            this.buttonSTOP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonSTOP_MouseDown);
            //
            // button3
            //
            this.button3.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            //
            // label3
            //
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            //
            // trackBarFeedRate
            //
            this.trackBarFeedRate.BackColor = System.Drawing.SystemColors.Control;
            this.trackBarFeedRate.LargeChange = 10;
            resources.ApplyResources(this.trackBarFeedRate, "trackBarFeedRate");
            this.trackBarFeedRate.Maximum = 200;
            this.trackBarFeedRate.Minimum = 1;
            this.trackBarFeedRate.Name = "trackBarFeedRate";
            this.trackBarFeedRate.SmallChange = 5;
            this.trackBarFeedRate.TickFrequency = 10;
            this.trackBarFeedRate.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarFeedRate.Value = 100;
            this.trackBarFeedRate.Scroll += new System.EventHandler(this.trackBarFeedRate_Scroll);
            //
            // labelFeedRateValue
            //
            resources.ApplyResources(this.labelFeedRateValue, "labelFeedRateValue");
            this.labelFeedRateValue.Name = "labelFeedRateValue";
            //
            // labelFeedRate
            //
            resources.ApplyResources(this.labelFeedRate, "labelFeedRate");
            this.labelFeedRate.Name = "labelFeedRate";
            //
            // frmMoveToPosition
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.trackBarFeedRate);
            this.Controls.Add(this.labelFeedRateValue);
            this.Controls.Add(this.labelFeedRate);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMoveToPosition";
            this.Shown += new System.EventHandler(this.frmMoveToPosition_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDestPos)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarFeedRate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        /// <summary>
        /// The feed override must lie in the track bar range of 1 to 200, or setting Value throws.
        /// Limits are then recomputed for the current axis.
        /// </summary>
        private void frmMoveToPosition_Shown(object sender, EventArgs e)
        {
            this.trackBarFeedRate.Value = MCTL_CLASS.MCTL.GET_FEED_OVERATE();
            this.labelFeedRateValue.Text = this.trackBarFeedRate.Value.ToString();
            // The handler reads neither sender nor e, so passing nulls is enough to reapply the
            // limits for the current axis.
            comboBoxAXIS_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Limits the destination to the envelope minus the active work offset. For example, X_NEG
        /// -100, X_POS 300 and offset 50 give -150 to 250.
        /// </summary>
        private unsafe void comboBoxAXIS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Without a machine model the previous limits stay in force.
            if (this.Machine == null)
            {
                return;
            }
            // Each coordinate system spans 20 doubles. The six consecutive entries read here are
            // taken in combo order X, Y, Z, A, B, C.
            double offsetX = *(MCTL_CLASS.offsets_ptr + ((MCTL_CLASS.iCoordSystemNo * 20) + 5221));
            double offsetY = *(MCTL_CLASS.offsets_ptr + ((MCTL_CLASS.iCoordSystemNo * 20) + 5222));
            double offsetZ = *(MCTL_CLASS.offsets_ptr + ((MCTL_CLASS.iCoordSystemNo * 20) + 5223));
            double offsetA = *(MCTL_CLASS.offsets_ptr + ((MCTL_CLASS.iCoordSystemNo * 20) + 5224));
            double offsetB = *(MCTL_CLASS.offsets_ptr + ((MCTL_CLASS.iCoordSystemNo * 20) + 5225));
            double offsetC = *(MCTL_CLASS.offsets_ptr + ((MCTL_CLASS.iCoordSystemNo * 20) + 5226));
            // An axis the controller does not have falls back to index 0. Setting SelectedIndex
            // raises this handler again, and the outer call then also continues with index 0.
            if (MCTL_CLASS.MCTL.nAxes <= this.comboBoxAXIS.SelectedIndex)
            {
                this.comboBoxAXIS.SelectedIndex = 0;
            }
            if (this.comboBoxAXIS.SelectedIndex == 0)
            {
                // Convert.ToDecimal throws OverflowException if the difference is NaN, infinite or
                // outside the decimal range.
                decimal limit = Convert.ToDecimal(this.Machine.WORK_ENVELOPE.X_NEG - offsetX);
                // Minimum is set before Maximum. NumericUpDown moves the other bound and clamps
                // Value if they cross.
                this.numericUpDownDestPos.Minimum = limit;
                limit = Convert.ToDecimal(this.Machine.WORK_ENVELOPE.X_POS - offsetX);
                // If the new Maximum is below the old Minimum, NumericUpDown lowers Minimum to
                // match. Minimum is always written first, so that case ends with the correct pair.
                this.numericUpDownDestPos.Maximum = limit;
            }
            else if (this.comboBoxAXIS.SelectedIndex == 1)
            {
                decimal limit = Convert.ToDecimal(this.Machine.WORK_ENVELOPE.Y_NEG - offsetY);
                this.numericUpDownDestPos.Minimum = limit;
                limit = Convert.ToDecimal(this.Machine.WORK_ENVELOPE.Y_POS - offsetY);
                this.numericUpDownDestPos.Maximum = limit;
            }
            else if (this.comboBoxAXIS.SelectedIndex == 2)
            {
                decimal limit = Convert.ToDecimal(this.Machine.WORK_ENVELOPE.Z_NEG - offsetZ);
                this.numericUpDownDestPos.Minimum = limit;
                limit = Convert.ToDecimal(this.Machine.WORK_ENVELOPE.Z_POS - offsetZ);
                this.numericUpDownDestPos.Maximum = limit;
            }
            else if (this.comboBoxAXIS.SelectedIndex == 3)
            {
                decimal limit = Convert.ToDecimal(this.Machine.WORK_ENVELOPE.A_NEG - offsetA);
                this.numericUpDownDestPos.Minimum = limit;
                limit = Convert.ToDecimal(this.Machine.WORK_ENVELOPE.A_POS - offsetA);
                this.numericUpDownDestPos.Maximum = limit;
            }
            else if (this.comboBoxAXIS.SelectedIndex == 4)
            {
                decimal limit = Convert.ToDecimal(this.Machine.WORK_ENVELOPE.B_NEG - offsetB);
                this.numericUpDownDestPos.Minimum = limit;
                limit = Convert.ToDecimal(this.Machine.WORK_ENVELOPE.B_POS - offsetB);
                this.numericUpDownDestPos.Maximum = limit;
            }
            else if (this.comboBoxAXIS.SelectedIndex == 5)
            {
                decimal limit = Convert.ToDecimal(this.Machine.WORK_ENVELOPE.C_NEG - offsetC);
                this.numericUpDownDestPos.Minimum = limit;
                limit = Convert.ToDecimal(this.Machine.WORK_ENVELOPE.C_POS - offsetC);
                this.numericUpDownDestPos.Maximum = limit;
            }
        }

        /// <summary>
        /// The index must be within the combo items, or SelectedIndex throws.
        /// </summary>
        public void SetSelectedAxisIndex(int index)
        {
            // Setting the index raises SelectedIndexChanged, so the limits follow the new axis
            // when Machine is set. Setting the same index again raises nothing.
            this.comboBoxAXIS.SelectedIndex = index;
        }

        /// <summary>
        /// The destination is in the active work coordinates, as its limits are: the axis is jogged by
        /// the counts from where it is to destination plus offset. A move still running is stopped
        /// first, since a jog adds to the target.
        /// </summary>
        private unsafe void buttonGO_Click(object sender, EventArgs e)
        {
            int axis = this.comboBoxAXIS.SelectedIndex;
            // Unit factors, one per axis in combo order. They scale a position into controller
            // counts.
            double[] factor = { MCTL_CLASS.MCTL_UNITS_FACTOR_X, MCTL_CLASS.MCTL_UNITS_FACTOR_Y, MCTL_CLASS.MCTL_UNITS_FACTOR_Z,
                                MCTL_CLASS.MCTL_UNITS_FACTOR_A, MCTL_CLASS.MCTL_UNITS_FACTOR_B, MCTL_CLASS.MCTL_UNITS_FACTOR_C };
            // Every slot stays zero except the selected axis, so the jog moves that axis alone.
            int[] counts = new int[6];
            // Uses the same offset entry that the limits handler reads for this axis, so the
            // destination and its bounds are in the same coordinates.
            double offset = *(MCTL_CLASS.offsets_ptr + ((MCTL_CLASS.iCoordSystemNo * 20) + 5221 + axis));
            MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, 0, false);
            // Runs after the stop so that the position read below comes from the axis once the
            // earlier jog has ended.
            MCTL_CLASS.MCTL.UPDATE_AXIS_POS();
            // Counts = round((destination + offset) * factor) minus the current position. The
            // current position is read as one int per axis from the position block. For example,
            // destination 10, offset 50 and factor 1000 give 60000; from 45000 the jog is 15000
            // counts.
            counts[axis] = (int)Math.Round((Convert.ToDouble(this.numericUpDownDestPos.Value) + offset) * factor[axis])
                           - *(((int*)MCTL_CLASS.MCTL.PtrGlobAxisPosStruct) + axis);
            MCTL_CLASS.MCTL.G_JOG_AXIS(counts[0], counts[1], counts[2], counts[3], counts[4], counts[5], false);
        }

        /// <summary>
        /// Acts on MouseDown, not Click, so the stop is sent as soon as the button is pressed
        /// rather than on release.
        /// </summary>
        private void buttonSTOP_MouseDown(object sender, MouseEventArgs e)
        {
            MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, 0, false);
        }

        /// <summary>
        /// The feed override in percent goes to byte offset 24 of the velocity block, sent with the
        /// velocities read back first so that they stay as they are.
        /// </summary>
        private unsafe void trackBarFeedRate_Scroll(object sender, EventArgs e)
        {
            // Fills the velocity block with the controller's current values, so that the write
            // below changes only the override.
            MCTL_CLASS.MCTL.G_Get_Velocity();
            *(int*)(MCTL_CLASS.MCTL.PtrMainVelocityStruct + 24) = this.trackBarFeedRate.Value;
            MCTL_CLASS.MCTL.G_Set_Velocity();
            // The label is updated only after the controller write, so it shows the override that
            // was sent.
            this.labelFeedRateValue.Text = this.trackBarFeedRate.Value.ToString();
        }
    }
}
