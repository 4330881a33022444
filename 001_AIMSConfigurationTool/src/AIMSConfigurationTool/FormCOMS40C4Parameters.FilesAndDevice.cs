/*
 * Moves a device's parameter set between the form's controls, the coms40C4 model, binary parameter
 * files and the device itself, and handles the AI channel stepping and the DO fail-safe controls.
 * For saving, SetChannelParameters pushes the screen into coms40C4, the values are copied into a
 * COMS40C4 snapshot inside a COMS40C4Channels header, and BinaryFormatter writes it. Reading
 * reverses this: ParameterFileBinder limits the types the file may name, the header must match the
 * open device, the values are copied back into coms40C4, and GetChannelParameters refreshes the
 * controls. chanIndex, paraValueChanged and coms40C4 are shared by the handlers, and a write only
 * goes ahead when paraValueChanged is clear after SetChannelParameters.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using Devices;
using Modbus;

namespace AIMSConfigurationTool
{
    public partial class FormCOMS40C4Parameters : Form
    {
        #region Private Functions
        /// <summary>
        /// Moves one DO channel's fail-safe settings between the form and coms40C4. With writeValue
        /// true it stores the checkbox and radio choice into DOChannel[chan]; otherwise it sets the
        /// controls from the model. With copytoAll true, DO1's settings are first copied onto
        /// channel chan, so a following write stores DO1's choice for that channel. chan must be 0
        /// to 3 because the lists hold four channels.
        /// </summary>
        private void GetSetFailSafeValues(bool writeValue,bool copytoAll,int chan)
        {
            List<CheckBox> chkfailSafeEnables = new List<CheckBox>() { chkfailSafeEnableDO1, chkfailSafeEnableDO2, chkfailSafeEnableDO3, chkfailSafeEnableDO4 };
            // The four Off buttons sit at 0 to 3 and the four On buttons at 4 to 7, so channel
            // chan's On button is at chan + 4; for chan 2 that is rdbFailsafeOffDO3 at 2 and
            // rdbFailsafeOnDO3 at 6.
            List<RadioButton> rdbStatus = new List<RadioButton>() 
            { rdbFailsafeOffDO1, rdbFailsafeOffDO2, rdbFailsafeOffDO3, rdbFailsafeOffDO4, 
                rdbFailsafeOnDO1, rdbFailsafeOnDO2, rdbFailsafeOnDO3, rdbFailsafeOnDO4 
            };
            if (copytoAll)
            {
                // If neither DO1 radio button is checked, channel chan's radio buttons are left as
                // they were.
                chkfailSafeEnables[chan].Checked = chkfailSafeEnableDO1.Checked;
                if (rdbFailsafeOffDO1.Checked)
                    rdbStatus[chan].Checked = true;
                else if (rdbFailsafeOnDO1.Checked)
                    rdbStatus[chan + 4].Checked = true;
            }
            if (writeValue)
            {
                coms40C4.DOChannel[chan].FailSafeEnable = chkfailSafeEnables[chan].Checked;
                // The status is true unless the Off button is checked, so a channel with neither
                // button checked is stored as on.
                coms40C4.DOChannel[chan].FailSafeStatus = (rdbStatus[chan].Checked) ? false : true;
            }
            else
            {
                chkfailSafeEnables[chan].Checked = coms40C4.DOChannel[chan].FailSafeEnable;
                if (coms40C4.DOChannel[chan].FailSafeStatus)
                    rdbStatus[chan + 4].Checked = true;
                else
                    rdbStatus[chan].Checked = true;
            }
        }
        /// <summary>
        /// Enables or disables channel chan's fail-safe status label and both radio buttons,
        /// following its enable checkbox. When fail-safe is off it also forces the Off button, so a
        /// later write stores FailSafeStatus false for that channel. chan must be 0 to 3.
        /// </summary>
        private void ResetFailSafeControls(int chan)
        {
            List<CheckBox> chkfailSafeEnables=new List<CheckBox>();
            chkfailSafeEnables.Add(chkfailSafeEnableDO1);
            chkfailSafeEnables.Add(chkfailSafeEnableDO2);
            chkfailSafeEnables.Add(chkfailSafeEnableDO3);
            chkfailSafeEnables.Add(chkfailSafeEnableDO4);

            List<RadioButton> rdbStatus = new List<RadioButton>() 
            { rdbFailsafeOffDO1, rdbFailsafeOffDO2, rdbFailsafeOffDO3, rdbFailsafeOffDO4, 
                rdbFailsafeOnDO1, rdbFailsafeOnDO2, rdbFailsafeOnDO3, rdbFailsafeOnDO4
            };
            List<Label> lblStats = new List<Label> { 
                lblFailsafeStsDO1, lblFailsafeStsDO2, lblFailsafeStsDO3, lblFailsafeStsDO4
            };

            if (!chkfailSafeEnables[chan].Checked)
            {
                rdbStatus[chan].Checked = true;
                lblStats[chan].Enabled = false;
                rdbStatus[chan].Enabled = false;
                rdbStatus[chan + 4].Enabled = false;
            }
            else
            {
                lblStats[chan].Enabled = true;
                rdbStatus[chan].Enabled = true;
                rdbStatus[chan + 4].Enabled = true;
            }
        }
        /// <summary>
        /// Loads every DO channel into the form. Within each channel the fail-safe values are read
        /// before ResetFailSafeControls runs, so the enabled state of the status controls follows
        /// the checkbox just loaded and not the previous one.
        /// </summary>
        private void GetDOChannelParameters()
        {
            // Each index is used in four-entry control lists, so this expects no more than four DO
            // channels.
            for (int index = 0; index < coms40C4.DOChanCounts; index++)
            {
                GetSetoutputTypeValue(false, false, index);
                GetSetFailSafeValues(false, false, index);
                ResetFailSafeControls(index);
            }
            // Assigning a NumericUpDown value outside its Minimum to Maximum range throws
            // ArgumentOutOfRangeException, so FailSafeTime has to lie within the control's range.
            nudFailSafeTime.Value = coms40C4.FailSafeTime;
        }
        /// <summary>
        /// Refreshes all tabs from coms40C4. Only the AI channel at chanIndex is loaded because the
        /// AI tab shows one channel at a time.
        /// </summary>
        private void GetChannelParameters()
        {
            GetAIChannelParameters(chanIndex);
            GetDIChannelParameters();
            GetDOChannelParameters();
        }
        /// <summary>
        /// Entering any group box wired to this handler marks the parameters as possibly edited.
        /// The file and device write handlers return without writing while this flag is still set
        /// after SetChannelParameters.
        /// </summary>
        private void gbx_Enter(object sender, EventArgs e)
        {
            paraValueChanged = true;
        }
        /// <summary>
        /// Asks for a save path, starting at C:\, and returns "" when the dialog is cancelled. A
        /// name that does not end in ".dat" gets that extension appended and the user is told. The
        /// check is case-sensitive, so "cfg.DAT" becomes "cfg.DAT.dat".
        /// </summary>
        private string GetSaveFileName()
        {
            bool extFlag = false;
            string fileName = "";
            //save file 
            SaveFileDialog fileDlg = new SaveFileDialog();
            fileDlg.Title = "Save Parameters to File";
            fileDlg.InitialDirectory = @"C:\";
            if (fileDlg.ShowDialog() == DialogResult.OK)
            {
                fileName = fileDlg.FileName;
                if (!fileName.EndsWith(".dat"))
                {
                    fileName = fileName + ".dat";
                    extFlag = true;
                }
            }
            // The note appears only when the extension was added, and only after the dialog has
            // closed.
            if (extFlag)
                MessageBox.Show("The Filename is auto-appended with extension \".dat\"", "File Extension",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
            return fileName;
        }
        #endregion

        #region Private UI Event Handles
        /// <summary>
        /// Saves the current parameters to a file the user picks. The values in coms40C4 are copied
        /// field by field into a new COMS40C4 snapshot. The snapshot is wrapped in a
        /// COMS40C4Channels with the channel count, model and version, then written with
        /// BinaryFormatter in the layout btnReadFromFile_Click expects.
        /// </summary>
        private void btnWriteToFile_Click(object sender, EventArgs e)
        {
            string srcFile = GetSaveFileName();
            if (string.IsNullOrEmpty(srcFile))
            {
                MessageBox.Show("You Must Select File to Save.", "Select File",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }
            // The form's edits are pushed into coms40C4 first, so the file holds what is on screen
            // and not the last device or file values. Values the check refused are not saved.
            SetChannelParameters();
            if (paraValueChanged)
                return;
            COMS40C4Channels channels = new COMS40C4Channels();
            // btnReadFromFile_Click compares these three header values with the selected device
            // before it accepts a file, so a file loads only into the same model, version and
            // channel count.
            channels.ChannelCounts = chanCounts;
            channels.VersionIndex=parent.VersionIndex;
            channels.ModelIndex=parent.ModelIndex;
            COMS40C4 channel=new COMS40C4();
            // New objects are filled instead of the live channel objects being stored, so the file
            // holds only the fields listed here. A field added to a channel class must be added
            // here and in the matching loop of btnReadFromFile_Click.
            for (int index = 0; index < coms40C4.AIChanCounts; index++)
            {
                COMS40C4AI ai=new COMS40C4AI();
                ai.InputType=coms40C4.AIChannel[index].InputType;
                ai.Units=coms40C4.AIChannel[index].Units;
                ai.DCResolution=coms40C4.AIChannel[index].DCResolution;
                ai.ZeroOffset=coms40C4.AIChannel[index].ZeroOffset;
                ai.DCSignalLow=coms40C4.AIChannel[index].DCSignalLow;
                ai.DCSignalHigh=coms40C4.AIChannel[index].DCSignalHigh;
                ai.DCRangelLow=coms40C4.AIChannel[index].DCRangelLow;
                ai.DCRangeHigh=coms40C4.AIChannel[index].DCRangeHigh;
                ai.LoClipEnable=coms40C4.AIChannel[index].LoClipEnable;
                ai.LoClipValue=coms40C4.AIChannel[index].LoClipValue;
                ai.HiClipEnable=coms40C4.AIChannel[index].HiClipEnable;
                ai.HiClipValue=coms40C4.AIChannel[index].HiClipValue;
                ai.AL1Type = coms40C4.AIChannel[index].AL1Type;
                ai.AL2Type = coms40C4.AIChannel[index].AL2Type;
                ai.AL3Type = coms40C4.AIChannel[index].AL3Type;
                ai.AL4Type = coms40C4.AIChannel[index].AL4Type;
                ai.AL1Inhibit = coms40C4.AIChannel[index].AL1Inhibit;
                ai.AL2Inhibit = coms40C4.AIChannel[index].AL2Inhibit;
                ai.AL3Inhibit = coms40C4.AIChannel[index].AL3Inhibit;
                ai.AL4Inhibit = coms40C4.AIChannel[index].AL4Inhibit;
                ai.AL1SP = coms40C4.AIChannel[index].AL1SP;
                ai.AL2SP = coms40C4.AIChannel[index].AL2SP;
                ai.AL3SP = coms40C4.AIChannel[index].AL3SP;
                ai.AL4SP = coms40C4.AIChannel[index].AL4SP;
                ai.AL1HYST = coms40C4.AIChannel[index].AL1HYST;
                ai.AL2HYST = coms40C4.AIChannel[index].AL2HYST;
                ai.AL3HYST = coms40C4.AIChannel[index].AL3HYST;
                ai.AL4HYST = coms40C4.AIChannel[index].AL4HYST;
                channel.aiChannels[index] = ai;
            }
            channel.ResponseTime = coms40C4.ResponseTime;
            channel.FailSafeTime = coms40C4.FailSafeTime;
            for (int index = 0; index < coms40C4.AOChanCounts ; index++)
            {
                COMS40C4AO ao = new COMS40C4AO();
                ao.AOType = coms40C4.AOChannel[index].AOType;
                ao.AORangeLow = coms40C4.AOChannel[index].AORangeLow;
                ao.AORangeHigh = coms40C4.AOChannel[index].AORangeHigh;
                ao.AOFailSafeEnable = coms40C4.AOChannel[index].AOFailSafeEnable;
                ao.AOFailSafeCounts = coms40C4.AOChannel[index].AOFailSafeCounts;
                channel.aoChannels[index] = ao;
            }
            // The DI type is one value for the whole DI group and is stored once on the snapshot;
            // only the filter time is kept per channel.
            channel.DIType = coms40C4.DIChannel.DiType;
            for(int index=0;index < coms40C4.DIChanCounts;index++)
            {
                COMS40C4DI di=new COMS40C4DI();
                di.FilterTime = coms40C4.DIChannel[index].FilterTime;
                channel.diChannels[index]=di;
            }
            for (int index = 0; index < coms40C4.DOChanCounts; index++)
            {
                COMS40C4DO doo=new COMS40C4DO();
                doo.OutputStatus = coms40C4.DOChannel[index].OutputStatus;
                doo.OutputType = coms40C4.DOChannel[index].OutputType;
                doo.PulseOFFTime = coms40C4.DOChannel[index].PulseOFFTime;
                doo.PulseONTime = coms40C4.DOChannel[index].PulseONTime;
                doo.FailSafeEnable = coms40C4.DOChannel[index].FailSafeEnable;
                doo.FailSafeStatus = coms40C4.DOChannel[index].FailSafeStatus;
                channel.doChannels[index]=doo;
            }
            channels.AddChannel(channel);

            // File.Create overwrites an existing file of that name, and the using block closes the
            // stream even if serializing throws.
            using (Stream fStream = File.Create(srcFile))
            {
                BinaryFormatter serializer = new BinaryFormatter();
                serializer.Serialize(fStream, channels);
            }
            StringBuilder messageStr = new StringBuilder();
            messageStr.AppendLine("Parameters Successfully Written to File:");
            messageStr.AppendLine(srcFile);
            MessageBox.Show(messageStr.ToString(), "File Write",
            MessageBoxButtons.OK,
            MessageBoxIcon.Information);
        }
        /// <summary>
        /// Returns the chosen path, or "" on cancel. The filter lists .dat files first but still
        /// lets the user pick any file, which the deserializer then has to reject.
        /// </summary>
        private string GetLoadFileName()
        {
            string fileName = "";
            OpenFileDialog fileDlg = new OpenFileDialog();
            fileDlg.Title = "Load Parameters from File";
            fileDlg.InitialDirectory = "C:\\";
            fileDlg.Filter = "data files (*.dat) |*.dat| All Files (*.*) |*.*";
            if (fileDlg.ShowDialog() == DialogResult.OK)
            {
                fileName = fileDlg.FileName;
            }
            return fileName;
        }
        /// <summary>
        /// Loads a file written by btnWriteToFile_Click into coms40C4 and then into the controls.
        /// The file is rejected if it cannot be deserialized as a COMS40C4Channels, or if its
        /// channel count, model or version differ from the open device. In both cases coms40C4 is
        /// left unchanged.
        /// </summary>
        private void btnReadFromFile_Click(object sender, EventArgs e)
        {
            string fileName = GetLoadFileName();
            if (string.IsNullOrEmpty(fileName))
            {
                MessageBox.Show("You Must Select A File to Read Parameters.", "Select File",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            COMS40C4Channels channels = new COMS40C4Channels();
            using (Stream fStream = File.OpenRead(fileName))
            {
                BinaryFormatter deserializer = new BinaryFormatter();
                // The binder limits which types the file may name; see ParameterFileBinder.
                deserializer.Binder = new ParameterFileBinder();
                try
                {
                    channels = (COMS40C4Channels)deserializer.Deserialize(fStream);
                }
                catch
                {
                    // Every failure lands here, including a type refused by the binder and a root
                    // object of another class failing the cast. Returning inside the using block
                    // still closes the stream.
                    MessageBox.Show("The File is not a Parameter File.", "File Type Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                    return;
                }

                // The mismatch message names both devices, so the user can tell which model and
                // version the file was written for.
                if (channels.ChannelCounts != chanCounts || 
                    channels.ModelIndex != parent.ModelIndex || channels.VersionIndex != parent.VersionIndex)
                {
                    StringBuilder mismatchMessageStr = new StringBuilder();
                    mismatchMessageStr.AppendLine("The File Device is Incompatible with the Selected Device.");
                    mismatchMessageStr.AppendLine("File Device     :  " + parent.GetVersionName(channels.ModelIndex, channels.VersionIndex));
                    mismatchMessageStr.AppendLine("Selected Device :  " + parent.VersionName);
                    MessageBox.Show(mismatchMessageStr.ToString(), "Versions Mismatch",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                    return;
                }
                channels.ChannelCounts = chanCounts;
                channels.VersionIndex = parent.VersionIndex;
                channels.ModelIndex = parent.ModelIndex;
                COMS40C4 channel;
                // GetChannel hands back the snapshot that AddChannel stored when the file was
                // written.
                channel = channels.GetChannel();
                for (int index = 0; index < coms40C4.AIChanCounts; index++)
                {
                    coms40C4.AIChannel[index].InputType = channel.aiChannels[index].InputType;
                    coms40C4.AIChannel[index].Units = channel.aiChannels[index].Units;
                    coms40C4.AIChannel[index].DCResolution = channel.aiChannels[index].DCResolution;
                    coms40C4.AIChannel[index].ZeroOffset = channel.aiChannels[index].ZeroOffset;
                    coms40C4.AIChannel[index].DCSignalLow = channel.aiChannels[index].DCSignalLow;
                    coms40C4.AIChannel[index].DCSignalHigh = channel.aiChannels[index].DCSignalHigh;
                    coms40C4.AIChannel[index].DCRangelLow = channel.aiChannels[index].DCRangelLow;
                    coms40C4.AIChannel[index].DCRangeHigh = channel.aiChannels[index].DCRangeHigh;
                    coms40C4.AIChannel[index].LoClipEnable = channel.aiChannels[index].LoClipEnable;
                    coms40C4.AIChannel[index].LoClipValue = channel.aiChannels[index].LoClipValue;
                    coms40C4.AIChannel[index].HiClipEnable = channel.aiChannels[index].HiClipEnable;
                    coms40C4.AIChannel[index].HiClipValue = channel.aiChannels[index].HiClipValue;
                    coms40C4.AIChannel[index].AL1Type = channel.aiChannels[index].AL1Type;
                    coms40C4.AIChannel[index].AL2Type = channel.aiChannels[index].AL2Type;
                    coms40C4.AIChannel[index].AL3Type = channel.aiChannels[index].AL3Type;
                    coms40C4.AIChannel[index].AL4Type = channel.aiChannels[index].AL4Type;
                    coms40C4.AIChannel[index].AL1Inhibit = channel.aiChannels[index].AL1Inhibit;
                    coms40C4.AIChannel[index].AL2Inhibit = channel.aiChannels[index].AL2Inhibit;
                    coms40C4.AIChannel[index].AL3Inhibit = channel.aiChannels[index].AL3Inhibit;
                    coms40C4.AIChannel[index].AL4Inhibit = channel.aiChannels[index].AL4Inhibit;
                    coms40C4.AIChannel[index].AL1SP = channel.aiChannels[index].AL1SP;
                    coms40C4.AIChannel[index].AL2SP = channel.aiChannels[index].AL2SP;
                    coms40C4.AIChannel[index].AL3SP = channel.aiChannels[index].AL3SP;
                    coms40C4.AIChannel[index].AL4SP = channel.aiChannels[index].AL4SP;
                    coms40C4.AIChannel[index].AL1HYST = channel.aiChannels[index].AL1HYST;
                    coms40C4.AIChannel[index].AL2HYST = channel.aiChannels[index].AL2HYST;
                    coms40C4.AIChannel[index].AL3HYST = channel.aiChannels[index].AL3HYST;
                    coms40C4.AIChannel[index].AL4HYST = channel.aiChannels[index].AL4HYST;
                }
                coms40C4.ResponseTime = channel.ResponseTime;
                coms40C4.FailSafeTime = channel.FailSafeTime;
                for (int index = 0; index < coms40C4.AOChanCounts; index++)
                {
                    coms40C4.AOChannel[index].AOType = channel.aoChannels[index].AOType;
                    coms40C4.AOChannel[index].AORangeLow = channel.aoChannels[index].AORangeLow;
                    coms40C4.AOChannel[index].AORangeHigh = channel.aoChannels[index].AORangeHigh;
                    coms40C4.AOChannel[index].AOFailSafeEnable = channel.aoChannels[index].AOFailSafeEnable;
                    coms40C4.AOChannel[index].AOFailSafeCounts = channel.aoChannels[index].AOFailSafeCounts;
                }
                coms40C4.DIChannel.DiType = channel.DIType;
                for (int index = 0; index < coms40C4.DIChanCounts; index++)
                {
                    coms40C4.DIChannel[index].FilterTime = channel.diChannels[index].FilterTime;
                }
                for (int index = 0; index < coms40C4.DOChanCounts; index++)
                {
                    coms40C4.DOChannel[index].OutputStatus = channel.doChannels[index].OutputStatus;
                    coms40C4.DOChannel[index].OutputType = channel.doChannels[index].OutputType;
                    coms40C4.DOChannel[index].PulseOFFTime = channel.doChannels[index].PulseOFFTime;
                    coms40C4.DOChannel[index].PulseONTime = channel.doChannels[index].PulseONTime;
                    coms40C4.DOChannel[index].FailSafeEnable = channel.doChannels[index].FailSafeEnable;
                    coms40C4.DOChannel[index].FailSafeStatus = channel.doChannels[index].FailSafeStatus;
                }
                // The controls are refreshed only after all copying is done, so every tab shows
                // the file's values; the AI tab shows the channel at chanIndex.
                GetChannelParameters();
                StringBuilder messageStr = new StringBuilder();
                messageStr.AppendLine("Parameters Successfully Read from File:");
                messageStr.AppendLine(fileName);
                MessageBox.Show(messageStr.ToString(), "File Read",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
                // The title keeps the file name in view, so the user can tell the values came from
                // a file and not from the device.
                this.Text = parent.VersionName + " : Parameter Values from File " + fileName;
            }
            
        }

        /// <summary>
        /// When connected, the communication handler is stopped before the serial port is closed,
        /// and the references are dropped. The parent form is shown again whether or not the form
        /// was online.
        /// </summary>
        private void FormCOMS40C4Parameters_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (online)
            {
                commHandler.Stop();
                commHandler = null;
                coms40C4 = null;
                if (sp != null)
                    if (sp.IsOpen)
                        sp.Close();
            }
            parent.Show();
        }

        /// <summary>
        /// Starts a device read and shows a progress indicator. readOperationInProgress records
        /// which operation is pending, and disabling gbxDeviceOperation stops another read or write
        /// from starting until the group is enabled again.
        /// </summary>
        private void btnReadFromDevice_Click(object sender, EventArgs e)
        {
            coms40C4.ReadFromDevice();
            readOperationInProgress = true;
            gbxDeviceOperation.Enabled = false;
            tmrPeriodic.Start();
            FormProgressCircle.ShowProgressCircle("Reading Parameters From Device", "Device Operation");
        }

        private void btnWriteToDevice_Click(object sender, EventArgs e)
        {
            // The current edits are pushed into coms40C4 before sending, so the device gets what
            // is on screen. Values the check refused are not sent.
            SetChannelParameters();
            if (paraValueChanged)
                return;
            coms40C4.WriteToDevice();
            // Same setup as a read, but with the write flag set, so the pending operation is
            // marked as a write.
            writeOperationInProgress = true;
            gbxDeviceOperation.Enabled = false;
            tmrPeriodic.Start();
            FormProgressCircle.ShowProgressCircle("Writing Parameters To Device", "Device Operation");

        }

        /// <summary>
        /// Shows a note on the first paint that the values are application defaults. The flag is
        /// cleared before the message box opens because the modal box keeps processing messages,
        /// and a repaint behind it would otherwise show the note again.
        /// </summary>
        private void FormCOMS40C4Parameters_Paint(object sender, PaintEventArgs e)
        {
            if (appStartFlag == true)
            {
                appStartFlag = false;
                MessageBox.Show("The current parameter values are application default values." + Environment.NewLine +
                    "You may want to update values from File or Device prior to editing.", "Default Parameter Values", 
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// Stores the displayed AI channel's edits into coms40C4 before moving, then steps forward
        /// with wrap-around. With four AI channels, index 3 becomes 4, wraps to 0 and is displayed
        /// as "1".
        /// </summary>
        private void BtnUP_Click(object sender, EventArgs e)
        {
            SetAIChannelParameters(chanIndex);
            chanIndex++;
            if (chanIndex >= coms40C4.AIChanCounts)
                chanIndex = 0;
            // Channels are numbered from 1 on screen, while chanIndex counts from 0.
            tbxChannel.Text = (chanIndex + 1).ToString();
            gbxAI.Text = " AI - " + (chanIndex + 1).ToString();
            GetAIChannelParameters(chanIndex);
        }

        /// <summary>
        /// Works like BtnUP_Click but steps back; from index 0 it wraps to AIChanCounts - 1, which
        /// is 3 with four channels.
        /// </summary>
        private void BtnDN_Click(object sender, EventArgs e)
        {
            SetAIChannelParameters(chanIndex);
            chanIndex--;
            if (chanIndex < 0)
                chanIndex = coms40C4.AIChanCounts - 1;
            tbxChannel.Text = (chanIndex + 1).ToString();
            gbxAI.Text = " AI - " + (chanIndex + 1).ToString();
            GetAIChannelParameters(chanIndex);
        }
        /// <summary>
        /// Resizes the tab control to suit the selected tab and keeps the AI channel state
        /// consistent. Any tab other than DO, DI and AI keeps the current height.
        /// </summary>
        private void Tbc_COMS40C4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(tbc_COMS40C4.SelectedTab==tab_DO)
            {
                tbc_COMS40C4.Height = 320;
            }
            else if (tbc_COMS40C4.SelectedTab == tab_DI)
            {
                tbc_COMS40C4.Height = 364;
            }
            else if (tbc_COMS40C4.SelectedTab == tab_AI)
            {
                tbc_COMS40C4.Height = 407;
            }
            
            // Opening the AI tab always restarts at channel 1 and reloads it. Switching to any
            // other tab first stores the displayed AI channel, so its edits are kept after the AI
            // tab is hidden.
            if (tbc_COMS40C4.SelectedTab == tab_AI)
            {
                chanIndex = 0;
                tbxChannel.Text = (chanIndex + 1).ToString();
                gbxAI.Text = " AI - " + (chanIndex + 1).ToString();
                GetAIChannelParameters(chanIndex);
            }
            else
                SetAIChannelParameters(chanIndex);
        }
        #endregion

        /// <summary>
        /// The designer's component container is released only on an explicit dispose, before the
        /// base Form does its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Limits the types BinaryFormatter may create while reading a parameter file. A refused
        /// type raises SerializationException, which the catch in btnReadFromFile_Click turns into
        /// the "not a parameter file" message.
        /// </summary>
        private sealed class ParameterFileBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Passing false makes an unknown name return null instead of throwing, so unknown
                // and refused types end in the same exception.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                if (type == null || !IsAllowedType(type))
                    throw new SerializationException("Type not allowed in parameter file: " + typeName);
                return type;
            }

            /// <summary>
            /// Accepts a type from this application's assembly. From the core library it accepts
            /// primitives, enums, string, decimal, DateTime and TimeSpan, plus Nullable and
            /// collection types whose type arguments pass the same test. Types from any other
            /// assembly are refused.
            /// </summary>
            private static bool IsAllowedType(Type type)
            {
                // Arrays are judged by their element type, recursively, so int[][] is checked
                // through int[] down to int.
                if (type.IsArray)
                    return IsAllowedType(type.GetElementType());
                // Any type from this assembly passes with no further checks.
                if (type.Assembly == typeof(FormCOMS40C4Parameters).Assembly)
                    return true;
                // Past this point only core-library types remain to be checked.
                if (type.Assembly != typeof(object).Assembly)
                    return false;
                if (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                    || type == typeof(DateTime) || type == typeof(TimeSpan))
                    return true;
                // A Nullable passes only if its underlying type passes; for example, int? passes
                // because int does.
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))
                    return type.GetGenericArguments().All(IsAllowedType);
                // Non-generic collections such as ArrayList pass outright. Generic ones pass only
                // when every type argument passes, so Dictionary<string, int> is accepted and a
                // List of a type from another assembly is refused.
                if (type.Namespace == "System.Collections" || type.Namespace == "System.Collections.Generic")
                    return !type.IsGenericType || type.GetGenericArguments().All(IsAllowedType);
                return false;
            }
        }
    }
}
