/*
 * Loads calibration settings from an XML setup file in the PARMS folder under Program.MctlRoot
 * into the form's Cal4Axis fields. It switches the process current directory so the relative file
 * name resolves, then walks the file forward once, reading elements in a fixed order. Each value
 * is parsed in its own try/catch, so one bad value falls back to a default while later values
 * still load. Only the first per-field failure shows a dialog. The mode value decides which
 * file-name elements are read, and a failure outside the per-field handlers zeroes both axis
 * selections.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb ;
using System.Data;
using System.IO;    //File I/O
using System.Xml;
using System.Text;

namespace GALNELIO
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Returns nothing, so callers see problems only through dialogs and the fields. A zero in
		/// Cal4AxisAxis1 or Cal4AxisAxis2 is what a bad axis letter, mode or size for that axis
		/// leaves, and also what a failure of the whole read leaves.
		/// </summary>
		void OFS_CAL_READ_FROM_FILE()
		{
			// PURPOSE:
			//   READ XML DATA FROM CALIBRATION FILE
			//
			// INPUT:
			//  - FILE IS LOCATED IN FOLDER C:\MCTL\PARMS
			//
			// OUTPUT:
			//  Cal4AxisMode  - calibration program mode
			//  Cal4AxisAxis1, Cal4AxisAxis1Mode
			//  Cal4AxisAxis2, Cal4AxisAxis2Mode
			//  Cal4AxisSize1, Cal4AxisSize2
			//  Cal4AxisMeasured1_1, Cal4AxisMeasured1_2
			//  Cal4AxisMeasured2_1, Cal4AxisMeasured2_2
			//  Cal4AxisText1, Cal4AxisText2
			//  Cal4AxisFile1 ... Cal4AxisFile6
			//  Cal4AxisImgFile
			//  Cal4AxisYMeasurements, Cal4AxisZMeasurements

			string  currentDir  = Environment.CurrentDirectory;
			// Changes process-wide state so that the bare name "Calibration1.setup" resolves
			// inside PARMS. The saved directory is put back only at the end of the method, after
			// the finally block.
			Environment.CurrentDirectory = Program.MctlRoot + "\\PARMS\\";
			// Latch that keeps the user to a single dialog when many values are bad. The first
			// failing field shows its message and sets it; every later field fails silently to its
			// default.
			bool errorOccurred  = false;
			// Declared outside the try so the finally block can close it. It stays null if the
			// constructor throws.
			XmlTextReader textReader = null;
			try
			{
				string  axisLetter  = null;
				// Becomes true only after the first Read succeeds. A missing or unopenable file
				// throws before that point, and the outer catch then shows no dialog; malformed
				// content found later gets a dialog with the parser's message.
				bool startedOK = false;
				try
				{
					int attCount;

					textReader = new XmlTextReader ("Calibration1.setup");
					// With no resolver, external resources named by the document, such as a DTD,
					// are not fetched.
					textReader.XmlResolver = null;
					textReader.Read();
					startedOK = true;
					attCount = textReader.AttributeCount;
					// ReadToFollowing only moves forward, so the elements must appear in the file
					// in the order they are read below. If a name is absent or comes earlier, the
					// reader ends at end of file, and the next ReadElementContentAs call throws
					// into that field's catch. Every field after it then also takes its default.
					textReader.ReadToFollowing("root");

					// mode
					textReader.ReadToFollowing("Mode");
					try
					{
						// Reads the text and moves past the end tag, so the next search starts
						// after this element. Text that is not an integer throws and lands in the
						// catch.
						Cal4AxisMode    = textReader.ReadElementContentAsInt();
					}
					catch (Exception e)
					{
						System.Diagnostics.Debug.Write(e.Message);
						if (!errorOccurred)
						{
							errorOccurred = true;
							MessageBox.Show(rm.GetString("Err_Invalid_calibration_Mode"), 
								rm.GetString("Msg_Calibration_File_Error"), 
								MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
						}
						// A fallback mode of 0 sends the file-name step below into the branch that
						// reads only File1.
						Cal4AxisMode = 0;
					}

					// axis 1
					textReader.ReadToFollowing("Axis1");
					try
					{
						axisLetter = textReader.ReadElementContentAsString();
						// The match is exact and case-sensitive, X through C mapping to 1 through
						// 6; for example "B" gives 5. A lowercase or space-padded letter takes the
						// else branch.
						if (axisLetter == "X") Cal4AxisAxis1 = 1;
						else if (axisLetter == "Y") Cal4AxisAxis1 = 2;
						else if (axisLetter == "Z") Cal4AxisAxis1 = 3;
						else if (axisLetter == "A") Cal4AxisAxis1 = 4;
						else if (axisLetter == "B") Cal4AxisAxis1 = 5;
						else if (axisLetter == "C") Cal4AxisAxis1 = 6;
						else
						{
							if (!errorOccurred)
							{
								errorOccurred = true;
								MessageBox.Show(rm.GetString("Err_Invalid_calibration_Axis_1"), 
									rm.GetString("Msg_Calibration_File_Error"), 
									MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
							}
							// An unknown letter shows the same message as a parse failure and
							// disables the axis.
							Cal4AxisAxis1 = 0;
						}
					}
					catch (Exception e)
					{
						System.Diagnostics.Debug.Write(e.Message);
						if (!errorOccurred)
						{
							errorOccurred = true;
							MessageBox.Show(rm.GetString("Err_Invalid_calibration_Axis_1"), 
								rm.GetString("Msg_Calibration_File_Error"), 
								MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
						}
						Cal4AxisAxis1 = 0;
					}

					// axis 1 mode
					textReader.ReadToFollowing("Axis1Mode");
					try
					{
						Cal4AxisAxis1Mode    = textReader.ReadElementContentAsInt();
					}
					catch (Exception e)
					{
						System.Diagnostics.Debug.Write(e.Message);
						if (!errorOccurred)
						{
							errorOccurred = true;
							MessageBox.Show(rm.GetString("Err_Invalid_Axis_1_mode"), 
								rm.GetString("Msg_Calibration_File_Error"), 
								MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
						}
						Cal4AxisAxis1Mode = 0;
						// A bad mode also disables axis 1, not just its mode.
						Cal4AxisAxis1 = 0;
					}

					// size 1
					textReader.ReadToFollowing("Size1");
					try
					{
						Cal4AxisSize1    = textReader.ReadElementContentAsDouble();
                        // Only the success path copies the nominal size into both measured values;
                        // for example a Size1 of 25.4 sets Cal4AxisMeasured1_1 and
                        // Cal4AxisMeasured1_2 to 25.4.
                        Cal4AxisMeasured1_1 = Cal4AxisSize1;
                        Cal4AxisMeasured1_2 = Cal4AxisSize1;
                    }
					catch (Exception e)
					{
						System.Diagnostics.Debug.Write(e.Message);
						if (!errorOccurred)
						{
							errorOccurred = true;
							MessageBox.Show(rm.GetString("Err_Invalid_calibration_Size_1"), 
								rm.GetString("Msg_Calibration_File_Error"), 
								MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
						}
						// The fallback size of 10 comes with axis 1 disabled.
						Cal4AxisSize1   = 10;
						Cal4AxisAxis1 = 0;
					}

					// text 1
					textReader.ReadToFollowing("Text1");
					try
					{
						Cal4AxisText1    = textReader.ReadElementContentAsString();
					}
					catch (Exception e)
					{
						System.Diagnostics.Debug.Write(e.Message);
						if (!errorOccurred)
						{
							errorOccurred = true;
							MessageBox.Show(rm.GetString("Err_Invalid_Label_Text_1"), 
								rm.GetString("Msg_Calibration_File_Error"), 
								MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
						}
						// The label falls back to a fixed English text rather than a resource
						// string.
						Cal4AxisText1 = "Size 1:";
					}

					// axis 2
					textReader.ReadToFollowing("Axis2");
					try
					{
						// Same letter-to-number mapping as axis 1, written to Cal4AxisAxis2.
						axisLetter = textReader.ReadElementContentAsString();
						if (axisLetter == "X") Cal4AxisAxis2 = 1;
						else if (axisLetter == "Y") Cal4AxisAxis2 = 2;
						else if (axisLetter == "Z") Cal4AxisAxis2 = 3;
						else if (axisLetter == "A") Cal4AxisAxis2 = 4;
						else if (axisLetter == "B") Cal4AxisAxis2 = 5;
						else if (axisLetter == "C") Cal4AxisAxis2 = 6;
						else
						{
							if (!errorOccurred)
							{
								errorOccurred = true;
								MessageBox.Show(rm.GetString("Err_Invalid_calibration_Axis_2"), 
									rm.GetString("Msg_Calibration_File_Error"), 
									MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
							}
							Cal4AxisAxis2 = 0;
						}
					}
					catch (Exception e)
					{
						System.Diagnostics.Debug.Write(e.Message);
						if (!errorOccurred)
						{
							errorOccurred = true;
							MessageBox.Show(rm.GetString("Err_Invalid_calibration_Axis_2"), 
								rm.GetString("Msg_Calibration_File_Error"), 
								MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
						}
						Cal4AxisAxis2 = 0;
					}

					// axis 2 mode
					textReader.ReadToFollowing("Axis2Mode");
					try
					{
						Cal4AxisAxis2Mode    = textReader.ReadElementContentAsInt();
					}
					catch (Exception e)
					{
						System.Diagnostics.Debug.Write(e.Message);
						if (!errorOccurred)
						{
							errorOccurred = true;
							MessageBox.Show(rm.GetString("Err_Invalid_Axis_2_mode"), 
								rm.GetString("Msg_Calibration_File_Error"), 
								MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
						}
						Cal4AxisAxis2Mode = 0;
						// A bad mode disables axis 2 as well.
						Cal4AxisAxis2 = 0;
					}

					// size 2
					textReader.ReadToFollowing("Size2");
					try
					{
						Cal4AxisSize2    = textReader.ReadElementContentAsDouble();
                        // As with size 1, only a successful read seeds the two measured values for
                        // axis 2.
                        Cal4AxisMeasured2_1 = Cal4AxisSize2;
                        Cal4AxisMeasured2_2 = Cal4AxisSize2;

                    }
					catch (Exception e)
					{
						System.Diagnostics.Debug.Write(e.Message);
						if (!errorOccurred)
						{
							errorOccurred = true;
							MessageBox.Show(rm.GetString("Err_Invalid_calibration_Size_2"), 
								rm.GetString("Msg_Calibration_File_Error"), 
								MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
						}
						// The fallback size of 10 comes with axis 2 disabled.
						Cal4AxisSize2   = 10;
						Cal4AxisAxis2 = 0;
					}

					// text 2
					textReader.ReadToFollowing("Text2");
					try
					{
						Cal4AxisText2    = textReader.ReadElementContentAsString();
					}
					catch (Exception e)
					{
						System.Diagnostics.Debug.Write(e.Message);
						if (!errorOccurred)
						{
							errorOccurred = true;
							MessageBox.Show(rm.GetString("Err_Invalid_Label_Text_2"), 
								rm.GetString("Msg_Calibration_File_Error"), 
								MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
						}
						Cal4AxisText2 = "Size 2:";
					}

					// files
					if (Cal4AxisMode == 1)
					{
						// Mode 1 reads the FileLeft and FileRight elements into Cal4AxisFile1 and
						// Cal4AxisFile2. File3 through File6 keep whatever values they held before
						// this call.
						textReader.ReadToFollowing("FileLeft");
						try
						{
							Cal4AxisFile1    = textReader.ReadElementContentAsString();
						}
						catch (Exception e)
						{
							System.Diagnostics.Debug.Write(e.Message);
							if (!errorOccurred)
							{
								errorOccurred = true;
								MessageBox.Show(rm.GetString("Err_Invalid_calibration_File_name_left"), 
									rm.GetString("Msg_Calibration_File_Error"), 
									MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
							}
							Cal4AxisFile1  = "";
						}
						textReader.ReadToFollowing("FileRight");
						try
						{
							Cal4AxisFile2    = textReader.ReadElementContentAsString();
						}
						catch (Exception e)
						{
							System.Diagnostics.Debug.Write(e.Message);
							if (!errorOccurred)
							{
								errorOccurred = true;
								MessageBox.Show(rm.GetString("Err_Invalid_calibration_File_name_right"), 
									rm.GetString("Msg_Calibration_File_Error"), 
									MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
							}
							Cal4AxisFile2  = "";
						}
					}
					else if (Cal4AxisMode == 0)
					{
						// Mode 0 reads only File1, and the other file fields keep their previous
						// values.
						textReader.ReadToFollowing("File1");
						try
						{
							Cal4AxisFile1    = textReader.ReadElementContentAsString();
						}
						catch (Exception e)
						{
							System.Diagnostics.Debug.Write(e.Message);
							if (!errorOccurred)
							{
								errorOccurred = true;
								// The resource text gets the file number appended, so one message
								// key serves all six file names.
								MessageBox.Show(rm.GetString("Err_Invalid_calibration_File_name") + " 1", 
									rm.GetString("Msg_Calibration_File_Error"), 
									MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
							}
							Cal4AxisFile1  = "";
						}
					}
					else
					{
						// Any mode above 6 or below 0 becomes 6; for example 9 or -3 both read all
						// six files. Modes 2 to 6 then read File1 up to FileN, so mode 4 reads
						// File1 through File4.
						if (Cal4AxisMode>6 || Cal4AxisMode<0) Cal4AxisMode = 6;
						textReader.ReadToFollowing("File1");
						try
						{
							Cal4AxisFile1    = textReader.ReadElementContentAsString();
						}
						catch (Exception e)
						{
							System.Diagnostics.Debug.Write(e.Message);
							if (!errorOccurred)
							{
								errorOccurred = true;
								MessageBox.Show(rm.GetString("Err_Invalid_calibration_File_name") + " 1", 
									rm.GetString("Msg_Calibration_File_Error"), 
									MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
							}
							Cal4AxisFile1  = "";
						}
						textReader.ReadToFollowing("File2");
						try
						{
							Cal4AxisFile2    = textReader.ReadElementContentAsString();
						}
						catch (Exception e)
						{
							System.Diagnostics.Debug.Write(e.Message);
							if (!errorOccurred)
							{
								errorOccurred = true;
								MessageBox.Show(rm.GetString("Err_Invalid_calibration_File_name") + " 2", 
									rm.GetString("Msg_Calibration_File_Error"), 
									MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
							}
							Cal4AxisFile2  = "";
						}
						// These thresholds cascade: each higher mode reads one more file element,
						// and unread file fields keep their earlier values.
						if (Cal4AxisMode >= 3)
						{
							textReader.ReadToFollowing("File3");
							try
							{
								Cal4AxisFile3    = textReader.ReadElementContentAsString();
							}
							catch (Exception e)
							{
								System.Diagnostics.Debug.Write(e.Message);
								if (!errorOccurred)
								{
									errorOccurred = true;
									MessageBox.Show(rm.GetString("Err_Invalid_calibration_File_name") + " 3", 
										rm.GetString("Msg_Calibration_File_Error"), 
										MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
								}
								Cal4AxisFile3  = "";
							}
						}
						if (Cal4AxisMode >= 4)
						{
							textReader.ReadToFollowing("File4");
							try
							{
								Cal4AxisFile4    = textReader.ReadElementContentAsString();
							}
							catch (Exception e)
							{
								System.Diagnostics.Debug.Write(e.Message);
								if (!errorOccurred)
								{
									errorOccurred = true;
									MessageBox.Show(rm.GetString("Err_Invalid_calibration_File_name") + " 4", 
										rm.GetString("Msg_Calibration_File_Error"), 
										MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
								}
								Cal4AxisFile4  = "";
							}
						}
						if (Cal4AxisMode >= 5)
						{
							textReader.ReadToFollowing("File5");
							try
							{
								Cal4AxisFile5    = textReader.ReadElementContentAsString();
							}
							catch (Exception e)
							{
								System.Diagnostics.Debug.Write(e.Message);
								if (!errorOccurred)
								{
									errorOccurred = true;
									MessageBox.Show(rm.GetString("Err_Invalid_calibration_File_name") + " 5", 
										rm.GetString("Msg_Calibration_File_Error"), 
										MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
								}
								Cal4AxisFile5  = "";
							}
						}
						if (Cal4AxisMode >= 6)
						{
							textReader.ReadToFollowing("File6");
							try
							{
								Cal4AxisFile6    = textReader.ReadElementContentAsString();
							}
							catch (Exception e)
							{
								System.Diagnostics.Debug.Write(e.Message);
								if (!errorOccurred)
								{
									errorOccurred = true;
									MessageBox.Show(rm.GetString("Err_Invalid_calibration_File_name") + " 6", 
										rm.GetString("Msg_Calibration_File_Error"), 
										MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
								}
								Cal4AxisFile6  = "";
							}
						}
					}

					// image file
					textReader.ReadToFollowing("ImageFile");
					try
					{
						Cal4AxisImgFile    = textReader.ReadElementContentAsString();
					}
					catch (Exception e)
					{
						System.Diagnostics.Debug.Write(e.Message);
						if (!errorOccurred)
						{
							errorOccurred = true;
							MessageBox.Show(rm.GetString("Err_Invalid_calibration_Image_File_name"), 
								rm.GetString("Msg_Calibration_File_Error"), 
								MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
						}
						Cal4AxisImgFile  = "";
					}

					// y measurements
					textReader.ReadToFollowing("YMeasurements");
					try
					{
						// A failure here sets the latch but shows no dialog, and the count falls
						// back to 1.
						Cal4AxisYMeasurements    = textReader.ReadElementContentAsInt();
					}
					catch (Exception e)
					{
						System.Diagnostics.Debug.Write(e.Message);
						if (!errorOccurred)
						{
							errorOccurred = true;
						}
						Cal4AxisYMeasurements = 1;
					}

					// z measurements
					textReader.ReadToFollowing("ZMeasurements");
					try
					{
						// Same as the Y count: a failure is silent and falls back to 1.
						Cal4AxisZMeasurements    = textReader.ReadElementContentAsInt();
					}
					catch (Exception e)
					{
						System.Diagnostics.Debug.Write(e.Message);
						if (!errorOccurred)
						{
							errorOccurred = true;
						}
						Cal4AxisZMeasurements = 1;
					}

				}
				catch (Exception e)
				{
					// In case we open an invalid XML file we get this error. Show a MessageBox only if we were able to open the file.
					if (startedOK)
					{
						// Exceptions not caught per field reach this point, for example from a
						// ReadToFollowing call on malformed XML. Fields already read keep their
						// new values, and fields after the failure are left untouched.
						MessageBox.Show(e.Message, rm.GetString("Msg_Calibration_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
					}
					// Both axes are zeroed after any such failure, even if they were read
					// successfully earlier.
					Cal4AxisAxis1 = 0;
					Cal4AxisAxis2 = 0;
				}
			}
			finally
			{
				// Closing releases the file handle whether or not reading threw.
				if (textReader != null) textReader.Close();
			}
			// Always reached, because the outer catch absorbs every Exception from the reading
			// block.
			Environment.CurrentDirectory = currentDir;

		}
    }
}
