/*
 * Adapts the main window to the machine's axis count and saves the two global-variable sets as
 * XML. SetupNAxesParameters turns the axis count into a last-axis index from 0 to 5. It shows only
 * the position, offset, program-limit and jog controls up to that index, moves the rotary jog
 * buttons toward the right, and re-spaces the position readout so the visible rows fill the group
 * box. SAVE_GLOBAL_VARIABLESP and SAVE_GLOBAL_VARIABLESQ write dGlobalVarsP and dGlobalVarsQ into
 * PARMS by switching the process's current directory and restoring it afterwards. GetAllResources
 * shows one resource string twice, first for bg-BG and then for the thread's culture.
 */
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
            // Returns true on every tab but the jog tab (index 0). On the jog tab, keys such as
            // arrows and Tab keep their standard dialog handling; on the other tabs they are
            // treated as input.
            return this.tabControlMain.SelectedIndex != 0;
        }

        /// <summary>
        /// startmode 1 forces a three-axis layout (lastAxis 2) without reading the controller; any
        /// other value uses MCTL_CLASS.MCTL.nAxes.
        /// </summary>
        public void SetupNAxesParameters(int startmode)
        {
            int lastAxis;

            if (startmode == 1)
            {
                lastAxis = 2;
            }
            else
            {
                // With no axes reported, the method returns before touching any control, so the
                // layout from InitializeComponent or the previous call stays.
                if (MCTL_CLASS.MCTL.nAxes <= 0)
                {
                    return;
                }
                // lastAxis is the zero-based index of the last shown axis, capped at 5 (C): nAxes
                // 4 gives 3, and nAxes 8 gives 5.
                if (MCTL_CLASS.MCTL.nAxes < 6)
                {
                    lastAxis = MCTL_CLASS.MCTL.nAxes - 1;
                }
                else
                {
                    lastAxis = 5;
                }

            }
            // A row is visible when its index (X 0, Y 1, Z 2, A 3, B 4, C 5) is at most lastAxis.
            // Every call sets every row, so a smaller count hides rows that a larger one showed.
            this.labelPosPartX.Visible = lastAxis >= 0;
            this.labelPartX.Visible = lastAxis >= 0;
            this.labelPosPartY.Visible = lastAxis >= 1;
            this.labelPartY.Visible = lastAxis >= 1;
            this.labelPosPartZ.Visible = lastAxis >= 2;
            this.labelPartZ.Visible = lastAxis >= 2;
            this.labelPosPartA.Visible = lastAxis >= 3;
            this.labelPartA.Visible = lastAxis >= 3;
            this.labelPosPartB.Visible = lastAxis >= 4;
            this.labelPartB.Visible = lastAxis >= 4;
            this.labelPosPartC.Visible = lastAxis >= 5;
            this.labelPartC.Visible = lastAxis >= 5;
            this.labelOffsetXlabel.Visible = lastAxis >= 0;
            this.labelOffsetX.Visible = lastAxis >= 0;
            this.labelOffsetYlabel.Visible = lastAxis >= 1;
            this.labelOffsetY.Visible = lastAxis >= 1;
            this.labelOffsetZlabel.Visible = lastAxis >= 2;
            this.labelOffsetZ.Visible = lastAxis >= 2;
            this.labelOffsetAlabel.Visible = lastAxis >= 3;
            this.labelOffsetA.Visible = lastAxis >= 3;
            this.labelOffsetBlabel.Visible = lastAxis >= 4;
            this.labelOffsetB.Visible = lastAxis >= 4;
            this.labelOffsetClabel.Visible = lastAxis >= 5;
            this.labelOffsetC.Visible = lastAxis >= 5;
            this.labelProgramLimitsXNeg.Visible = lastAxis >= 0;
            this.labelProgramLimitsXNegLbl.Visible = lastAxis >= 0;
            this.labelProgramLimitsXPos.Visible = lastAxis >= 0;
            this.labelProgramLimitsXPosLbl.Visible = lastAxis >= 0;
            this.labelProgramLimitsYNeg.Visible = lastAxis >= 1;
            this.labelProgramLimitsYNegLbl.Visible = lastAxis >= 1;
            this.labelProgramLimitsYPos.Visible = lastAxis >= 1;
            this.labelProgramLimitsYPosLbl.Visible = lastAxis >= 1;
            this.labelProgramLimitsZNeg.Visible = lastAxis >= 2;
            this.labelProgramLimitsZNegLbl.Visible = lastAxis >= 2;
            this.labelProgramLimitsZPos.Visible = lastAxis >= 2;
            this.labelProgramLimitsZPosLbl.Visible = lastAxis >= 2;
            this.labelProgramLimitsANeg.Visible = lastAxis >= 3;
            this.labelProgramLimitsANegLbl.Visible = lastAxis >= 3;
            this.labelProgramLimitsAPos.Visible = lastAxis >= 3;
            this.labelProgramLimitsAPosLbl.Visible = lastAxis >= 3;
            this.labelProgramLimitsBNeg.Visible = lastAxis >= 4;
            this.labelProgramLimitsBNegLbl.Visible = lastAxis >= 4;
            this.labelProgramLimitsBPos.Visible = lastAxis >= 4;
            this.labelProgramLimitsBPosLbl.Visible = lastAxis >= 4;
            this.labelProgramLimitsCNeg.Visible = lastAxis >= 5;
            this.labelProgramLimitsCNegLbl.Visible = lastAxis >= 5;
            this.labelProgramLimitsCPos.Visible = lastAxis >= 5;
            this.labelProgramLimitsCPosLbl.Visible = lastAxis >= 5;
            // The X and Y jog buttons are never changed here and stay as designed.
            this.buttonOffset_Z_SetFromJogTab.Visible = lastAxis >= 2;
            this.buttonJogZNeg.Visible = lastAxis >= 2;
            this.buttonJogZPos.Visible = lastAxis >= 2;
            this.buttonJogANeg.Visible = lastAxis >= 3;
            this.buttonJogAPos.Visible = lastAxis >= 3;
            this.buttonJogBNeg.Visible = lastAxis >= 4;
            this.buttonJogBPos.Visible = lastAxis >= 4;
            this.buttonJogCNeg.Visible = lastAxis >= 5;
            this.buttonJogCPos.Visible = lastAxis >= 5;
            // The rotary buttons in use pack into the right-hand slots at y 308. With only A, it
            // takes x 284/354, where C sits by design. With A and B, A goes to the left slots and
            // B to the right. With all three, the buttons return to their design spots at 0, 142
            // and 284.
            if (lastAxis == 3)
            {
                this.buttonJogANeg.Location = new Point(284, 308);
                this.buttonJogAPos.Location = new Point(354, 308);
            }
            else if (lastAxis == 4)
            {
                this.buttonJogANeg.Location = new Point(0, 308);
                this.buttonJogAPos.Location = new Point(70, 308);
                this.buttonJogBNeg.Location = new Point(284, 308);
                this.buttonJogBPos.Location = new Point(354, 308);
            }
            else if (lastAxis == 5)
            {
                this.buttonJogANeg.Location = new Point(0, 308);
                this.buttonJogAPos.Location = new Point(70, 308);
                this.buttonJogBNeg.Location = new Point(142, 308);
                this.buttonJogBPos.Location = new Point(212, 308);
                this.buttonJogCNeg.Location = new Point(284, 308);
                this.buttonJogCPos.Location = new Point(354, 308);
            }
            // The move-to-position panel's A, B and C fields are only disabled, not hidden, when
            // those axes are absent.
            MoveToPositionPanel.labelReadOutA.Enabled = lastAxis >= 3;
            MoveToPositionPanel.label4.Enabled = lastAxis >= 3;
            MoveToPositionPanel.labelReadOutB.Enabled = lastAxis >= 4;
            MoveToPositionPanel.label5.Enabled = lastAxis >= 4;
            MoveToPositionPanel.labelReadOutC.Enabled = lastAxis >= 5;
            MoveToPositionPanel.label6.Enabled = lastAxis >= 5;
            // Three axes or fewer use the wider three-row spacing whatever the count below three.
            if (lastAxis <= 2)
            {
                int rowGap = 1;
                // X and Y are forced visible here, so lastAxis 0 or 1 still shows both rows; only
                // Z follows lastAxis.
                this.labelPosPartX.Visible = true;
                this.labelPartX.Visible = true;
                this.labelPosPartY.Visible = true;
                this.labelPartY.Visible = true;
                // With rowGap = 1 the rows sit at y = 35 (X), 103 (Y) and 171 (Z), a 68-pixel step
                // that spreads three rows over the same height as six.
                this.labelPosPartX.Location = new Point(47, rowGap + 51 - 17);
                this.labelPartX.Location = new Point(8, rowGap + 51 - 17);
                this.labelPosPartY.Location = new Point(47, ((rowGap + 33) * 3) + 18 - 17);
                this.labelPartY.Location = new Point(8, ((rowGap + 33) * 3) + 18 - 17);
                this.labelPosPartZ.Location = new Point(47, ((rowGap + 33) * 5) + 18 - 17);
                this.labelPartZ.Location = new Point(8, ((rowGap + 33) * 5) + 18 - 17);
            }
            else
            {
                // Integer division spreads the rows over about 170 pixels: lastAxis 3 gives rowGap = 23
                // and a 56-pixel step, 4 gives 9 and 42, and 5 gives 1 and 34, so C lands at y =
                // 188. lastAxis is at least 3 here, so there is no division by zero.
                int rowGap = (170 / lastAxis) - 33;
                this.labelPosPartX.Location = new Point(47, ((rowGap + 33) * 0) + 18);
                this.labelPartX.Location = new Point(8, ((rowGap + 33) * 0) + 18);
                // rowGap + 51 equals (rowGap + 33) * 1 + 18, the same step formula as the other
                // rows.
                this.labelPosPartY.Location = new Point(47, rowGap + 51);
                this.labelPartY.Location = new Point(8, rowGap + 51);
                this.labelPosPartZ.Location = new Point(47, ((rowGap + 33) * 2) + 18);
                this.labelPartZ.Location = new Point(8, ((rowGap + 33) * 2) + 18);
                this.labelPosPartA.Location = new Point(47, ((rowGap + 33) * 3) + 18);
                this.labelPartA.Location = new Point(8, ((rowGap + 33) * 3) + 18);
                this.labelPosPartB.Location = new Point(47, ((rowGap + 33) * 4) + 18);
                this.labelPartB.Location = new Point(8, ((rowGap + 33) * 4) + 18);
                this.labelPosPartC.Location = new Point(47, ((rowGap + 33) * 5) + 18);
                this.labelPartC.Location = new Point(8, ((rowGap + 33) * 5) + 18);
            }
        }

        /// <summary>
        /// Loads the resource set named "GALNELIO" from this assembly and shows ErrPFileNotExist in
        /// two message boxes; the result is always true.
        /// </summary>
        public bool GetAllResources()
        {
            string message = null;
            CultureInfo culture = null;
            ResourceManager manager = null;
            culture = null;
            message = null;
            manager = new ResourceManager("GALNELIO",Assembly.GetExecutingAssembly());
            // ResourceManager falls back to the neutral resources when no bg-BG entry exists, so
            // both boxes can show the same text.
            culture = new CultureInfo("bg-BG");
            message = manager.GetString("ErrPFileNotExist", culture);
            MessageBox.Show(message, "A string from app resources", MessageBoxButtons.OK);
            // The second lookup uses the thread's CurrentCulture, not the CurrentUICulture that
            // GetString uses when no culture is given.
            culture = Thread.CurrentThread.CurrentCulture;
            message = manager.GetString("ErrPFileNotExist", culture);
            MessageBox.Show(message, "A string from app resources", MessageBoxButtons.OK);
            return true;
        }

        /// <summary>
        /// Writes dGlobalVarsP as XML to GLOBALSP.SETUP in PARMS, creating or overwriting the file.
        /// The current directory is process-wide, so while this runs, any relative path opened
        /// elsewhere also resolves against PARMS.
        /// </summary>
        protected void SAVE_GLOBAL_VARIABLESP()
        {
            string previousDirectory;
            string path = null;
            XmlSerializer serializer = null;
            StreamWriter writer = null;
            path = "GLOBALSP.SETUP";
            previousDirectory = Environment.CurrentDirectory;
            // If PARMS does not exist, setting the directory throws before the try, and the
            // previous directory is left as it was.
            Environment.CurrentDirectory = Program.MctlRoot + "\\PARMS\\";
            serializer = new XmlSerializer(typeof(GlobalVars));
            try
            {
                writer = new StreamWriter(path);
                serializer.Serialize(writer, this.dGlobalVarsP);
            }
            finally
            {
                // The finally block closes the writer and restores the directory even when
                // Serialize throws; in that case the file may hold only part of the XML.
                if (writer != null) writer.Close();
                Environment.CurrentDirectory = previousDirectory;
            }
        }
        /// <summary>
        /// Same steps as SAVE_GLOBAL_VARIABLESP, for dGlobalVarsQ and GLOBALSQ.SETUP. Both files
        /// use the GlobalVars type, so one serializer reads either.
        /// </summary>
        protected void SAVE_GLOBAL_VARIABLESQ()
        {
            string previousDirectory;
            string path = null;
            XmlSerializer serializer = null;
            StreamWriter writer = null;
            path = "GLOBALSQ.SETUP";
            previousDirectory = Environment.CurrentDirectory;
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
                Environment.CurrentDirectory = previousDirectory;
            }
        }
    }
}
