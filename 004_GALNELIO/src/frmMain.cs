using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace GALNELIO
{
    public partial class frmMain : Form
    {
        // Methods
        protected sealed override bool IsInputKey(Keys keyData)
        {
            // Returning true on every tab except the first lets arrow and Tab keys reach the
            // focused control there instead of moving focus.
            return this.tabControlMain.SelectedIndex != 0;
        }

        /// <summary>
        /// Shows, hides and positions each axis's readouts, offsets, limits and jog buttons.
        /// startmode 1 forces a three-axis (X, Y, Z) layout whatever MCTL reports.
        /// </summary>
        public void SetupNAxesParameters(int startmode)
        {
            // Index of the highest axis shown, 0 = X up to 5 = C; nAxes is clamped so that 8 axes
            // still gives 5.
            int num;

            if (startmode == 1)
            {
                num = 2;
            }
            else
            {
                if (MCTL_CLASS.MCTL.nAxes <= 0)
                {
                    // With no axes reported, every control keeps its current visibility and
                    // position.
                    return;
                }
                if (MCTL_CLASS.MCTL.nAxes < 6)
                {
                    num = MCTL_CLASS.MCTL.nAxes - 1;
                }
                else
                {
                    num = 5;
                }

            }
            this.labelPosPartX.Visible = num >= 0;
            this.labelPartX.Visible = num >= 0;
            this.labelPosPartY.Visible = num >= 1;
            this.labelPartY.Visible = num >= 1;
            this.labelPosPartZ.Visible = num >= 2;
            this.labelPartZ.Visible = num >= 2;
            this.labelPosPartA.Visible = num >= 3;
            this.labelPartA.Visible = num >= 3;
            this.labelPosPartB.Visible = num >= 4;
            this.labelPartB.Visible = num >= 4;
            this.labelPosPartC.Visible = num >= 5;
            this.labelPartC.Visible = num >= 5;
            this.labelOffsetXlabel.Visible = num >= 0;
            this.labelOffsetX.Visible = num >= 0;
            this.labelOffsetYlabel.Visible = num >= 1;
            this.labelOffsetY.Visible = num >= 1;
            this.labelOffsetZlabel.Visible = num >= 2;
            this.labelOffsetZ.Visible = num >= 2;
            this.labelOffsetAlabel.Visible = num >= 3;
            this.labelOffsetA.Visible = num >= 3;
            this.labelOffsetBlabel.Visible = num >= 4;
            this.labelOffsetB.Visible = num >= 4;
            this.labelOffsetClabel.Visible = num >= 5;
            this.labelOffsetC.Visible = num >= 5;
            this.labelProgramLimitsXNeg.Visible = num >= 0;
            this.labelProgramLimitsXNegLbl.Visible = num >= 0;
            this.labelProgramLimitsXPos.Visible = num >= 0;
            this.labelProgramLimitsXPosLbl.Visible = num >= 0;
            this.labelProgramLimitsYNeg.Visible = num >= 1;
            this.labelProgramLimitsYNegLbl.Visible = num >= 1;
            this.labelProgramLimitsYPos.Visible = num >= 1;
            this.labelProgramLimitsYPosLbl.Visible = num >= 1;
            this.labelProgramLimitsZNeg.Visible = num >= 2;
            this.labelProgramLimitsZNegLbl.Visible = num >= 2;
            this.labelProgramLimitsZPos.Visible = num >= 2;
            this.labelProgramLimitsZPosLbl.Visible = num >= 2;
            this.labelProgramLimitsANeg.Visible = num >= 3;
            this.labelProgramLimitsANegLbl.Visible = num >= 3;
            this.labelProgramLimitsAPos.Visible = num >= 3;
            this.labelProgramLimitsAPosLbl.Visible = num >= 3;
            this.labelProgramLimitsBNeg.Visible = num >= 4;
            this.labelProgramLimitsBNegLbl.Visible = num >= 4;
            this.labelProgramLimitsBPos.Visible = num >= 4;
            this.labelProgramLimitsBPosLbl.Visible = num >= 4;
            this.labelProgramLimitsCNeg.Visible = num >= 5;
            this.labelProgramLimitsCNegLbl.Visible = num >= 5;
            this.labelProgramLimitsCPos.Visible = num >= 5;
            this.labelProgramLimitsCPosLbl.Visible = num >= 5;
            // X and Y jog buttons are never hidden here; only Z and up depend on the axis count.
            this.buttonOffset_Z_SetFromJogTab.Visible = num >= 2;
            this.buttonJogZNeg.Visible = num >= 2;
            this.buttonJogZPos.Visible = num >= 2;
            this.buttonJogANeg.Visible = num >= 3;
            this.buttonJogAPos.Visible = num >= 3;
            this.buttonJogBNeg.Visible = num >= 4;
            this.buttonJogBPos.Visible = num >= 4;
            this.buttonJogCNeg.Visible = num >= 5;
            this.buttonJogCPos.Visible = num >= 5;
            // The rightmost slot (x 284/354) always holds the highest rotary axis, and lower ones
            // shift left into 0/70 and 142/212. With three axes or fewer no rotary button is
            // shown, so none are moved.
            if (num == 3)
            {
                this.buttonJogANeg.Location = new Point(284, 308);
                this.buttonJogAPos.Location = new Point(354, 308);
            }
            else if (num == 4)
            {
                this.buttonJogANeg.Location = new Point(0, 308);
                this.buttonJogAPos.Location = new Point(70, 308);
                this.buttonJogBNeg.Location = new Point(284, 308);
                this.buttonJogBPos.Location = new Point(354, 308);
            }
            else if (num == 5)
            {
                this.buttonJogANeg.Location = new Point(0, 308);
                this.buttonJogAPos.Location = new Point(70, 308);
                this.buttonJogBNeg.Location = new Point(142, 308);
                this.buttonJogBPos.Location = new Point(212, 308);
                this.buttonJogCNeg.Location = new Point(284, 308);
                this.buttonJogCPos.Location = new Point(354, 308);
            }
            // These panel fields are disabled rather than hidden, so that panel keeps its layout
            // for any axis count.
            MoveToPositionPanel.labelReadOutA.Enabled = num >= 3;
            MoveToPositionPanel.label4.Enabled = num >= 3;
            MoveToPositionPanel.labelReadOutB.Enabled = num >= 4;
            MoveToPositionPanel.label5.Enabled = num >= 4;
            MoveToPositionPanel.labelReadOutC.Enabled = num >= 5;
            MoveToPositionPanel.label6.Enabled = num >= 5;
            // The X and Y readouts are forced visible even if only one axis is installed,
            // overriding the lines above.
            if (num <= 2)
            {
                int num4 = 1;
                this.labelPosPartX.Visible = true;
                this.labelPartX.Visible = true;
                this.labelPosPartY.Visible = true;
                this.labelPartY.Visible = true;
                // With num4 = 1 the rows sit at y = 35 (X), 103 (Y) and 171 (Z), a 68-pixel step
                // that spreads three rows over the same height as six.
                this.labelPosPartX.Location = new Point(0x2f, num4 + 0x33 - 0x11);
                this.labelPartX.Location = new Point(8, num4 + 0x33 - 0x11);
                this.labelPosPartY.Location = new Point(0x2f, ((num4 + 0x21) * 3) + 0x12 - 0x11);
                this.labelPartY.Location = new Point(8, ((num4 + 0x21) * 3) + 0x12 - 0x11);
                this.labelPosPartZ.Location = new Point(0x2f, ((num4 + 0x21) * 5) + 0x12 - 0x11);
                this.labelPartZ.Location = new Point(8, ((num4 + 0x21) * 5) + 0x12 - 0x11);
            }
            else
            {
                // Integer division spreads the rows over about 170 pixels: num 3 gives num2 = 23
                // and a 56-pixel step, 4 gives 9 and 42, and 5 gives 1 and 34, so C lands at y =
                // 188. num is at least 3 here, so there is no division by zero.
                int num2 = ((170 / num) - 0x21) / 1;
                this.labelPosPartX.Location = new Point(0x2f, ((num2 + 0x21) * 0) + 0x12);
                this.labelPartX.Location = new Point(8, ((num2 + 0x21) * 0) + 0x12);
                this.labelPosPartY.Location = new Point(0x2f, num2 + 0x33);
                this.labelPartY.Location = new Point(8, num2 + 0x33);
                this.labelPosPartZ.Location = new Point(0x2f, ((num2 + 0x21) * 2) + 0x12);
                this.labelPartZ.Location = new Point(8, ((num2 + 0x21) * 2) + 0x12);
                this.labelPosPartA.Location = new Point(0x2f, ((num2 + 0x21) * 3) + 0x12);
                this.labelPartA.Location = new Point(8, ((num2 + 0x21) * 3) + 0x12);
                this.labelPosPartB.Location = new Point(0x2f, ((num2 + 0x21) * 4) + 0x12);
                this.labelPartB.Location = new Point(8, ((num2 + 0x21) * 4) + 0x12);
                this.labelPosPartC.Location = new Point(0x2f, ((num2 + 0x21) * 5) + 0x12);
                this.labelPartC.Location = new Point(8, ((num2 + 0x21) * 5) + 0x12);
            }
        }

        /// <summary>
        /// Always returns true. The base name must match the embedded resource name, or GetString
        /// throws MissingManifestResourceException.
        /// </summary>
        public bool GetAllResources()
        {
            string str = null;
            CultureInfo info = null;
            ResourceManager manager = null;
            info = null;
            str = null;
            manager = new ResourceManager("GALNELIO",Assembly.GetExecutingAssembly());
            info = new CultureInfo("bg-BG");
            // ResourceManager falls back to the neutral resources when no bg-BG set is embedded.
            str = manager.GetString("ErrPFileNotExist", info);
            MessageBox.Show(str, "A string from app resources", MessageBoxButtons.OK);
            // The second box shows the same key in the thread's current culture, for comparison
            // with the first.
            info = Thread.CurrentThread.CurrentCulture;
            str = manager.GetString("ErrPFileNotExist", info);
            MessageBox.Show(str, "A string from app resources", MessageBoxButtons.OK);
            return true;
        }

        protected void SAVE_GLOBAL_VARIABLESP()
        {
            string str;
            string path = null;
            XmlSerializer serializer = null;
            StreamWriter writer = null;
            // A relative name, so it resolves against the directory set two lines below.
            path = "GLOBALSP.SETUP";
            str = Environment.CurrentDirectory;
            // This changes the working directory for the whole process, so other relative paths
            // opened meanwhile also resolve here. The original value is put back after the write.
            Environment.CurrentDirectory = Program.MctlRoot + "\\PARMS\\";
            serializer = new XmlSerializer(typeof(GlobalVars));
            // StreamWriter overwrites any existing GLOBALSP.SETUP.
            try
            {
                writer = new StreamWriter(path);
                serializer.Serialize(writer, this.dGlobalVarsP);
            }
            finally
            {
                if (writer != null) writer.Close();
                Environment.CurrentDirectory = str;
            }
        }
        /// <summary>
        /// Same as SAVE_GLOBAL_VARIABLESP, but writes dGlobalVarsQ to GLOBALSQ.SETUP.
        /// </summary>
        protected void SAVE_GLOBAL_VARIABLESQ()
        {
            string str;
            string path = null;
            XmlSerializer serializer = null;
            StreamWriter writer = null;
            path = "GLOBALSQ.SETUP";
            str = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Program.MctlRoot + "\\PARMS\\";
            serializer = new XmlSerializer(typeof(GlobalVars));
            try
            {
                writer = new StreamWriter(path);
                serializer.Serialize(writer, this.dGlobalVarsQ);
            }
            finally
            {
                if (writer != null) writer.Close();
                Environment.CurrentDirectory = str;
            }
        }
    }
}
