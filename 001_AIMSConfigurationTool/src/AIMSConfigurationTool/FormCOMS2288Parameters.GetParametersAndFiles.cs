/*
 * Moves COMS2288 device parameters between the shared coms2288 model, the form's controls and .dat
 * parameter files, and starts device reads and writes. The Get…ChannelParameters methods copy
 * model values into the controls, with GetChannelParameters running them for AI, AO, DI and DO in
 * turn. The file write copies the model into COMS2288 channel objects wrapped in a
 * COMS2288Channels container and serializes it with BinaryFormatter. The file read reverses that
 * path into the model and then refreshes the controls. The file write and the device write call
 * SetChannelParameters first and stop if paraValueChanged is still true afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using AIMSConfigurationTool.Protocol;
namespace AIMSConfigurationTool
{
    public partial class FormCOMS2288Parameters : Form
    {
        /// <summary>
        /// Loads the two AO channels from coms2288 into the controls and keeps the control lists in
        /// form fields for other members to use. Each list's entry i is channel i's control.
        /// Assigning a NumericUpDown Value outside its Minimum..Maximum throws
        /// ArgumentOutOfRangeException, so the model's ranges and counts must fit the designer
        /// limits.
        /// </summary>
        private void GetAOChannelParameters()
        {            
            cbxAOsType = new List<ComboBox> { this.cbxAO1Type, this.cbxAO2Type };            
            nudListAOsRangeLow = new List<NumericUpDown> { this.nudAO1Low, nudAO2Low };
            nudListAOsRangeHigh = new List<NumericUpDown> { this.nudAO1High, nudAO2High};
            chxAOsFailsafeEnable = new List<CheckBox> { chkAO1FailSafeEnable, chkAO2FailSafeEnable };
            nudListAOsFailsafecounts = new List<NumericUpDown> { this.nudAO1FailSafeCounts, this.nudAO2FailSafeCounts };
            // The fail-safe time is shared by all channels and sits outside the per-channel loop.
            // GetDOChannelParameters sets it again from the same model value.
            nudFailSafeTime.Value = coms2288.FailSafeTime;
            for (int i = 0; i < coms2288.AOChanCounts; i++)
            {
                // SelectedIndex takes the model's AOType number directly, so the combo item order
                // must match the device's type codes.
                cbxAOsType[i].SelectedIndex = coms2288.AOChannel[i].AOType;
                nudListAOsRangeLow[i].Value = (decimal)coms2288.AOChannel[i].AORangeLow;
                nudListAOsRangeHigh[i].Value = (decimal)coms2288.AOChannel[i].AORangeHigh;
                chxAOsFailsafeEnable[i].Checked = coms2288.AOChannel[i].AOFailSafeEnable;
                nudListAOsFailsafecounts[i].Value = (decimal)coms2288.AOChannel[i].AOFailSafeCounts;
            }
        }
        private void GetDIChannelParameters()
        {
            // Entry i is the debounce control for DI channel i+1; the list holds eight, one per DI
            // input.
            List<NumericUpDown> nudDiDebouncingTime = new List<NumericUpDown> { this.nudDebouncingTimedi1, this.nudDebouncingTimedi2, this.nudDebouncingTimedi3, this.nudDebouncingTimedi4, this.nudDebouncingTimedi5, this.nudDebouncingTimedi6, this.nudDebouncingTimedi7, this.nudDebouncingTimedi8 };
            for (int i = 0; i < coms2288.DIChanCounts; i++)
            {
                nudDiDebouncingTime[i].Value = coms2288.DIChannel[i].FilterTime;                
            }
            // The DI type is a single setting for the whole DI group, read from DIChannel itself
            // rather than from an indexed channel.
            cbxDIType.SelectedIndex = coms2288.DIChannel.DiType;
        }
        /// <summary>
        /// Syncs one DO channel's output type and pulse times in the direction set by writeValue
        /// (true: controls to model, false: model to controls). It then enables only the pulse
        /// fields that the selected type uses. With copytoAll set, DO1's controls are first copied
        /// into channel chan, so for chan 0 the copy leaves the values as they were.
        /// </summary>
        private void GetSetoutputTypeValue(bool writeValue, bool copytoAll, int chan)
        {
            List<ComboBox> cbxDoType = new List<ComboBox> { this.cbxDO1Type, this.cbxDO2Type, this.cbxDO3Type, this.cbxDO4Type, this.cbxDO5Type, this.cbxDO6Type, this.cbxDO7Type, this.cbxDO8Type };
            // Despite its name, this list holds the eight OFF-time controls at indices 0–7 and the
            // eight ON-time controls at 8–15. Index chan+8 is therefore channel chan's ON-time:
            // for chan 2 these are nudPulseOffTimeDO3 and nudPulseOnTimeDO3.
            List<NumericUpDown> nudDoPulseOffTime = new List<NumericUpDown> { this.nudPulseOffTimeDO1, this.nudPulseOffTimeDO2, this.nudPulseOffTimeDO3, this.nudPulseOffTimeDO4, this.nudPulseOffTimeDO5, this.nudPulseOffTimeDO6, this.nudPulseOffTimeDO7, this.nudPulseOffTimeDO8, this.nudPulseOnTimeDO1, this.nudPulseOnTimeDO2, this.nudPulseOnTimeDO3, this.nudPulseOnTimeDO4, this.nudPulseOnTimeDO5, this.nudPulseOnTimeDO6, this.nudPulseOnTimeDO7, this.nudPulseOnTimeDO8};
            // Labels follow the same layout as the pulse controls: OFF labels at 0–7 and ON labels
            // at chan+8.
            List<Label> lblPulseOffTimeDo = new List<Label> { this.lblPulseOffTimeDO1, this.lblPulseOffTimeDO2, this.lblPulseOffTimeDO3, this.lblPulseOffTimeDO4, this.lblPulseOffTimeDO5, this.lblPulseOffTimeDO6, this.lblPulseOffTimeDO7, this.lblPulseOffTimeDO8, this.lblPulseOnTimeDO1, this.lblPulseOnTimeDO2, this.lblPulseOnTimeDO3, this.lblPulseOnTimeDO4, this.lblPulseOnTimeDO5, this.lblPulseOnTimeDO6, this.lblPulseOnTimeDO7, this.lblPulseOnTimeDO8};

            // The copy runs before the read or write below, so with writeValue true DO1's settings
            // reach the model for this channel in the same call.
            if (copytoAll)
            {
                cbxDoType[chan].SelectedIndex = this.cbxDO1Type.SelectedIndex;
                nudDoPulseOffTime[chan].Value = this.nudPulseOffTimeDO1.Value;
                nudDoPulseOffTime[chan+8].Value = this.nudPulseOnTimeDO1.Value;
            }
            if (writeValue == true)
            {                
                coms2288.DOChannel[chan].OutputType = cbxDoType[chan].SelectedIndex;
                // The NumericUpDown decimal values are truncated to int by the cast, so a
                // fractional entry such as 12.7 is stored as 12.
                coms2288.DOChannel[chan].PulseOFFTime = (int)nudDoPulseOffTime[chan].Value;
                coms2288.DOChannel[chan].PulseONTime = (int)nudDoPulseOffTime[chan + 8].Value;
            }
            else
            {
                cbxDoType[chan].SelectedIndex = coms2288.DOChannel[chan].OutputType;
                nudDoPulseOffTime[chan].Value = coms2288.DOChannel[chan].PulseOFFTime;
                nudDoPulseOffTime[chan + 8].Value = coms2288.DOChannel[chan].PulseONTime;
            }
            // Enables the pulse fields from the type now showing, after the copy and transfer.
            // Type 0 disables both fields and type 1 enables only ON-time. Type 2 enables both.
            // Any other index leaves their enabled state as it was.
            switch (cbxDoType[chan].SelectedIndex)
            {
                case 0:
                    nudDoPulseOffTime[chan].Enabled = false;
                    lblPulseOffTimeDo[chan].Enabled = false;
                    nudDoPulseOffTime[chan+8].Enabled = false;
                    lblPulseOffTimeDo[chan+8].Enabled = false;                      
                    break;
                case 1:
                    nudDoPulseOffTime[chan].Enabled = false;
                    lblPulseOffTimeDo[chan].Enabled = false;
                    nudDoPulseOffTime[chan+8].Enabled = true;
                    lblPulseOffTimeDo[chan+8].Enabled = true;
                    break;
                case 2:
                    nudDoPulseOffTime[chan].Enabled = true;
                    lblPulseOffTimeDo[chan].Enabled = true;
                    nudDoPulseOffTime[chan+8].Enabled = true;
                    lblPulseOffTimeDo[chan+8].Enabled = true;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Syncs one DO channel's fail-safe enable flag and Off/On state between controls and
        /// model, in the same directions as GetSetoutputTypeValue. Radio buttons 0–7 are the Off
        /// options and chan+8 is the On option for the same channel.
        /// </summary>
        private void GetSetFailSafeValues(bool writeValue, bool copytoAll, int chan)
        {
            List<CheckBox> chkFailSafeEnable = new List<CheckBox> { this.chkfailSafeEnableDO1, this.chkfailSafeEnableDO2, this.chkfailSafeEnableDO3, this.chkfailSafeEnableDO4, this.chkfailSafeEnableDO5, this.chkfailSafeEnableDO6, this.chkfailSafeEnableDO7, this.chkfailSafeEnableDO8 };
            List<RadioButton> failSafeStatusOptions = new List<RadioButton> { this.rdbFailsafeOffDO1, this.rdbFailsafeOffDO2, this.rdbFailsafeOffDO3, this.rdbFailsafeOffDO4, this.rdbFailsafeOffDO5, this.rdbFailsafeOffDO6, this.rdbFailsafeOffDO7, this.rdbFailsafeOffDO8, this.rdbFailsafeOnDO1, this.rdbFailsafeOnDO2, this.rdbFailsafeOnDO3, this.rdbFailsafeOnDO4, this.rdbFailsafeOnDO5, this.rdbFailsafeOnDO6, this.rdbFailsafeOnDO7, this.rdbFailsafeOnDO8 };

            if (copytoAll)
            {              
                chkFailSafeEnable[chan].Checked = this.chkfailSafeEnableDO1.Checked;
                // If neither DO1 radio is checked, the target channel's radios are left as they
                // are; only the enable checkbox is copied.
                if (this.rdbFailsafeOffDO1.Checked)
                {
                    failSafeStatusOptions[chan].Checked = true;                    
                }
                else if (this.rdbFailsafeOnDO1.Checked)
                {
                    failSafeStatusOptions[chan + 8].Checked = true;                    
                }
            }
            if (writeValue == true)
            {                
                coms2288.DOChannel[chan].FailSafeEnable = chkFailSafeEnable[chan].Checked;                
                // The model stores true for On. Only the Off radio is read, so the status is On
                // whenever the Off radio is unchecked.
                coms2288.DOChannel[chan].FailSafeStatus = failSafeStatusOptions[chan].Checked == true ? false : true;       
            }
            else
            {                
                chkFailSafeEnable[chan].Checked = coms2288.DOChannel[chan].FailSafeEnable;                
                if (coms2288.DOChannel[chan].FailSafeStatus == true)
                {
                    // Checking one radio of a pair is enough here; the other is expected to clear
                    // because the two share a container (standard WinForms radio grouping).
                    failSafeStatusOptions[chan + 8].Checked = true;
                }
                else
                {
                    failSafeStatusOptions[chan].Checked = true;
                }
            }
        }
        /// <summary>
        /// Sets channel chan's fail-safe status controls from its enable checkbox. When fail-safe
        /// is disabled, Off is forced and the label and both radios are greyed out. The model is
        /// not touched; the forced Off reaches coms2288 only on a later GetSetFailSafeValues write.
        /// </summary>
        private void ResetFailSafeControls(int chan)
        {
            List<CheckBox> chkFailSafeEnable = new List<CheckBox>();
            chkFailSafeEnable.Add(this.chkfailSafeEnableDO1);
            chkFailSafeEnable.Add(this.chkfailSafeEnableDO2);
            chkFailSafeEnable.Add(this.chkfailSafeEnableDO3);
            chkFailSafeEnable.Add(this.chkfailSafeEnableDO4);
            chkFailSafeEnable.Add(this.chkfailSafeEnableDO5);
            chkFailSafeEnable.Add(this.chkfailSafeEnableDO6);
            chkFailSafeEnable.Add(this.chkfailSafeEnableDO7);
            chkFailSafeEnable.Add(this.chkfailSafeEnableDO8);

            List<RadioButton> failSafeStatusOptions = new List<RadioButton> { this.rdbFailsafeOffDO1, this.rdbFailsafeOffDO2, this.rdbFailsafeOffDO3, this.rdbFailsafeOffDO4, this.rdbFailsafeOffDO5, this.rdbFailsafeOffDO6, this.rdbFailsafeOffDO7, this.rdbFailsafeOffDO8, this.rdbFailsafeOnDO1, this.rdbFailsafeOnDO2, this.rdbFailsafeOnDO3, this.rdbFailsafeOnDO4, this.rdbFailsafeOnDO5, this.rdbFailsafeOnDO6, this.rdbFailsafeOnDO7, this.rdbFailsafeOnDO8 };

            List<Label> lblFailsafeSts = new List<Label> { this.lblFailsafeStsDO1, this.lblFailsafeStsDO2, this.lblFailsafeStsDO3, this.lblFailsafeStsDO4, this.lblFailsafeStsDO5, this.lblFailsafeStsDO6, this.lblFailsafeStsDO7, this.lblFailsafeStsDO8 };

            if (chkFailSafeEnable[chan].Checked == false)
            {
                // Off is checked before the radios are disabled so a disabled channel always shows
                // Off, even if the model held On.
                failSafeStatusOptions[chan].Checked = true;
                lblFailsafeSts[chan].Enabled = false;
                failSafeStatusOptions[chan].Enabled = false;
                failSafeStatusOptions[chan + 8].Enabled = false;
            }
            else
            {
                lblFailsafeSts[chan].Enabled = true;
                failSafeStatusOptions[chan].Enabled = true;
                failSafeStatusOptions[chan + 8].Enabled = true;
            }
        }
        /// <summary>
        /// Refreshes every DO channel from the model. For each channel it loads type and pulses,
        /// then fail-safe values, then reapplies the enabled state. ResetFailSafeControls must come
        /// after GetSetFailSafeValues because it reads the checkbox that call has just set.
        /// </summary>
        private void GetDOChannelParameters()
        {
            int numChannels = coms2288.DOChanCounts;            

            for (int i = 0; i < numChannels; i++)
            {
                GetSetoutputTypeValue(false, false, i);
                GetSetFailSafeValues(false, false, i);
                ResetFailSafeControls(i);
            }
            nudFailSafeTime.Value = coms2288.FailSafeTime;
        }
        /// <summary>
        /// Repaints every tab from coms2288 after the model changes, as the file load does.
        /// </summary>
        private void GetChannelParameters()
        {         
            GetAIChannelParameters();
            GetAOChannelParameters();
            GetDIChannelParameters();
            GetDOChannelParameters();            
        }
        /// <summary>
        /// Marks the parameters as being edited when a group box is entered. The file and device
        /// writes stop whenever this flag is still true after SetChannelParameters has run.
        /// </summary>
        private void gbx_Enter(object sender, EventArgs e)
        {
            paraValueChanged = true;
        }

        /// <summary>
        /// Asks for a save path and returns it, or an empty string if the dialog is cancelled. The
        /// suffix check is case-sensitive, so "params.DAT" becomes "params.DAT.dat". The notice
        /// about the added extension is shown only when a name was actually changed.
        /// </summary>
        private string GetSaveFileName()
        {
            bool autoName = false;
            string fileName = "";
            SaveFileDialog dlgFileOpen = new SaveFileDialog();
            dlgFileOpen.Title = "Save Parameters to File";
            dlgFileOpen.InitialDirectory = @"C:\";            
            if (dlgFileOpen.ShowDialog() == DialogResult.OK)
            {
                fileName = dlgFileOpen.FileName;                
                if (!fileName.EndsWith(".dat"))
                {
                    fileName = fileName + ".dat";
                    autoName = true;
                }
            }
            if (autoName)
            {
                MessageBox.Show("The Filename is auto-appended with extension \".dat\"", "File Extension", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return fileName;
        }
        /// <summary>
        /// Saves the current parameters to a .dat file. SetChannelParameters runs first, then the
        /// pending-edit flag is checked. The model is then copied field by field into a COMS2288
        /// inside a COMS2288Channels stamped with channel count, model and version, and the
        /// container is serialized. A cancelled file choice returns before any of this.
        /// </summary>
        private void btnWriteToFile_Click(object sender, EventArgs e)
        {
            string fileName = GetSaveFileName();

            if (string.IsNullOrEmpty(fileName))
            {
                MessageBox.Show("You Must Select File to Save.", "Select File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            this.SetChannelParameters();
            // The return happens after the path was chosen but before any file is created, so
            // nothing is written while paraValueChanged stays true.
            if (paraValueChanged)
                return;
        
            COMS2288Channels coms2288Channels = new COMS2288Channels();
            // These three stamps are what btnReadFromFile_Click compares against the selected
            // device before it accepts a file.
            coms2288Channels.ChannelCounts = chanCounts;
            coms2288Channels.VersionIndex = parent.VersionIndex;
            coms2288Channels.ModelIndex = parent.ModelIndex;
            COMS2288 coms2288Channel = new COMS2288();
            //AI parameters
            for (int i = 0; i < coms2288.AIChanCounts; i++)
            {
                COMS2288AI aiChannel = new COMS2288AI();
                aiChannel.InputType = coms2288.AIChannel[i].InputType;
                aiChannel.Units = coms2288.AIChannel[i].Units;
                aiChannel.DCResolution = coms2288.AIChannel[i].DCResolution;
                aiChannel.ZeroOffset = coms2288.AIChannel[i].ZeroOffset;
                aiChannel.DCSignalLow = coms2288.AIChannel[i].DCSignalLow;
                aiChannel.DCSignalHigh = coms2288.AIChannel[i].DCSignalHigh;
                aiChannel.DCRangelLow = coms2288.AIChannel[i].DCRangelLow;
                aiChannel.DCRangeHigh = coms2288.AIChannel[i].DCRangeHigh;
                aiChannel.LoClipEnable = coms2288.AIChannel[i].LoClipEnable;
                aiChannel.LoClipValue = coms2288.AIChannel[i].LoClipValue;
                aiChannel.HiClipEnable = coms2288.AIChannel[i].HiClipEnable;
                aiChannel.HiClipValue = coms2288.AIChannel[i].HiClipValue;
                aiChannel.AL1Type = coms2288.AIChannel[i].AL1Type;
                aiChannel.AL2Type = coms2288.AIChannel[i].AL2Type;
                aiChannel.AL3Type = coms2288.AIChannel[i].AL3Type;
                aiChannel.AL4Type = coms2288.AIChannel[i].AL4Type;
                aiChannel.AL1Inhibit = coms2288.AIChannel[i].AL1Inhibit;
                aiChannel.AL2Inhibit = coms2288.AIChannel[i].AL2Inhibit;
                aiChannel.AL3Inhibit = coms2288.AIChannel[i].AL3Inhibit;
                aiChannel.AL4Inhibit = coms2288.AIChannel[i].AL4Inhibit;
                aiChannel.AL1SP = coms2288.AIChannel[i].AL1SP;
                aiChannel.AL2SP = coms2288.AIChannel[i].AL2SP;
                aiChannel.AL3SP = coms2288.AIChannel[i].AL3SP;
                aiChannel.AL4SP = coms2288.AIChannel[i].AL4SP;
                aiChannel.AL1HYST = coms2288.AIChannel[i].AL1HYST;
                aiChannel.AL2HYST = coms2288.AIChannel[i].AL2HYST;
                aiChannel.AL3HYST = coms2288.AIChannel[i].AL3HYST;
                aiChannel.AL4HYST = coms2288.AIChannel[i].AL4HYST;
                coms2288Channel.aiChannels[i] = aiChannel;
            }
            coms2288Channel.ResponseTime = coms2288.ResponseTime;
            coms2288Channel.FailSafeTime = coms2288.FailSafeTime;
            //AO parameters
            for(int i = 0; i < coms2288.AOChanCounts; i++)
            {
                COMS2288AO aoChannel = new COMS2288AO();
                aoChannel.AOType = coms2288.AOChannel[i].AOType;
                aoChannel.AORangeLow = coms2288.AOChannel[i].AORangeLow;
                aoChannel.AORangeHigh = coms2288.AOChannel[i].AORangeHigh;
                aoChannel.AOFailSafeEnable = coms2288.AOChannel[i].AOFailSafeEnable;
                aoChannel.AOFailSafeCounts = coms2288.AOChannel[i].AOFailSafeCounts;
                coms2288Channel.aoChannels[i] = aoChannel;
            }
            //DI paramters
            coms2288Channel.DIType = coms2288.DIChannel.DiType;
            for (int i = 0; i < coms2288.DIChanCounts; i++)
            {
                COMS2288DI diChannel = new COMS2288DI();
                diChannel.FilterTime = coms2288.DIChannel[i].FilterTime;
                coms2288Channel.diChannels[i] = diChannel;
            }
            //DO parameters
            for (int i = 0; i < coms2288.DOChanCounts; i++)
            {
                COMS2288DO doChannel = new COMS2288DO();
                doChannel.OutputStatus = coms2288.DOChannel[i].OutputStatus;
                doChannel.OutputType = coms2288.DOChannel[i].OutputType;
                doChannel.PulseOFFTime = coms2288.DOChannel[i].PulseOFFTime;
                doChannel.PulseONTime = coms2288.DOChannel[i].PulseONTime;
                doChannel.FailSafeEnable = coms2288.DOChannel[i].FailSafeEnable;
                doChannel.FailSafeStatus = coms2288.DOChannel[i].FailSafeStatus;
                coms2288Channel.doChannels[i] = doChannel;
            }
            // Only one COMS2288 is added, and the loader reads it back with GetChannel.
            coms2288Channels.AddChannel(coms2288Channel);
         
            // File.Create overwrites an existing file of that name. The using block closes the
            // stream even if serialization throws, though such an exception is not caught here.
            using (Stream stream = File.Create(fileName))
            {
                BinaryFormatter binaryFormatter = new BinaryFormatter();
                binaryFormatter.Serialize(stream, coms2288Channels);
            }
            StringBuilder sbWrite = new StringBuilder();
            sbWrite.AppendLine("Parameters Successfully Written to File:");
            sbWrite.AppendLine(fileName);
            MessageBox.Show(sbWrite.ToString(), "File Write", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Returns the chosen path, or an empty string when the dialog is cancelled. The filter
        /// lists .dat first and also allows all files, so the content check happens at
        /// deserialization.
        /// </summary>
        private string GetLoadFileName()
        {
            string fileName = "";
            OpenFileDialog dlgFileOpen = new OpenFileDialog();
            dlgFileOpen.Title = "Load Parameters from File";
            dlgFileOpen.InitialDirectory = @"C:\";
            dlgFileOpen.Filter = "data files (*.dat) |*.dat| All Files (*.*) |*.*";
            if (dlgFileOpen.ShowDialog() == DialogResult.OK)
            {
                fileName = dlgFileOpen.FileName;
            }
            return fileName;
        }
        /// <summary>
        /// Loads a .dat parameter file into the model and the controls. The file must deserialize
        /// as COMS2288Channels and must match the selected device's channel count, model index and
        /// version index. Only then are its values copied into coms2288, the controls refreshed and
        /// the window title set to the file name.
        /// </summary>
        private void btnReadFromFile_Click(object sender, EventArgs e)
        {
            string fileName = GetLoadFileName();

            if (string.IsNullOrEmpty(fileName))
            {
                MessageBox.Show("You Must Select A File to Read Parameters.", "Select File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            COMS2288Channels coms2288Channels = new COMS2288Channels();
            using (Stream stream = File.OpenRead(fileName))
            {
                BinaryFormatter binaryFormatter = new BinaryFormatter();
                // The binder is set before Deserialize so that the serialized type names are
                // resolved through FormISOSIGParameters.ParameterFileBinder.
                binaryFormatter.Binder = new FormISOSIGParameters.ParameterFileBinder();
                try
                {
                    coms2288Channels = (COMS2288Channels)binaryFormatter.Deserialize(stream);
                }
                catch
                {
                    MessageBox.Show("The File is not a Parameter File.", "File Type Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;                    
                }
                // A mismatch in any one of the three stamps rejects the file. The message shows
                // the file's device name, built with parent.GetVersionName, beside the selected
                // one.
                if(coms2288Channels.ChannelCounts != chanCounts || coms2288Channels.ModelIndex != parent.ModelIndex || coms2288Channels.VersionIndex != parent.VersionIndex)
                {
                    StringBuilder sbWrite1 = new StringBuilder();
                    sbWrite1.AppendLine("The File Device is Incompatible with the Selected Device.");
                    sbWrite1.AppendLine("File Device     :  " + parent.GetVersionName(coms2288Channels.ModelIndex, coms2288Channels.VersionIndex));
                    sbWrite1.AppendLine("Selected Device :  " + parent.VersionName);
                    MessageBox.Show(sbWrite1.ToString(), "Versions Mismatch", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                coms2288Channels.ChannelCounts = chanCounts;
                coms2288Channels.VersionIndex = parent.VersionIndex;
                coms2288Channels.ModelIndex = parent.ModelIndex;
                COMS2288 coms2288Channel = coms2288Channels.GetChannel();
                //AI parameters
                for (int i = 0; i < coms2288.AIChanCounts; i++)
                {
                    coms2288.AIChannel[i].InputType = coms2288Channel.aiChannels[i].InputType;
                    coms2288.AIChannel[i].Units = coms2288Channel.aiChannels[i].Units;
                    coms2288.AIChannel[i].DCResolution = coms2288Channel.aiChannels[i].DCResolution;
                    coms2288.AIChannel[i].ZeroOffset = coms2288Channel.aiChannels[i].ZeroOffset;
                    coms2288.AIChannel[i].DCSignalLow = coms2288Channel.aiChannels[i].DCSignalLow;
                    coms2288.AIChannel[i].DCSignalHigh = coms2288Channel.aiChannels[i].DCSignalHigh;
                    coms2288.AIChannel[i].DCRangelLow = coms2288Channel.aiChannels[i].DCRangelLow;
                    coms2288.AIChannel[i].DCRangeHigh = coms2288Channel.aiChannels[i].DCRangeHigh;
                    coms2288.AIChannel[i].LoClipEnable = coms2288Channel.aiChannels[i].LoClipEnable;
                    coms2288.AIChannel[i].LoClipValue = coms2288Channel.aiChannels[i].LoClipValue;
                    coms2288.AIChannel[i].HiClipEnable = coms2288Channel.aiChannels[i].HiClipEnable;
                    coms2288.AIChannel[i].HiClipValue = coms2288Channel.aiChannels[i].HiClipValue;
                    coms2288.AIChannel[i].AL1Type = coms2288Channel.aiChannels[i].AL1Type;
                    coms2288.AIChannel[i].AL2Type = coms2288Channel.aiChannels[i].AL2Type;
                    coms2288.AIChannel[i].AL3Type = coms2288Channel.aiChannels[i].AL3Type;
                    coms2288.AIChannel[i].AL4Type = coms2288Channel.aiChannels[i].AL4Type;
                    coms2288.AIChannel[i].AL1Inhibit = coms2288Channel.aiChannels[i].AL1Inhibit;
                    coms2288.AIChannel[i].AL2Inhibit = coms2288Channel.aiChannels[i].AL2Inhibit;
                    coms2288.AIChannel[i].AL3Inhibit = coms2288Channel.aiChannels[i].AL3Inhibit;
                    coms2288.AIChannel[i].AL4Inhibit = coms2288Channel.aiChannels[i].AL4Inhibit;
                    coms2288.AIChannel[i].AL1SP = coms2288Channel.aiChannels[i].AL1SP;
                    coms2288.AIChannel[i].AL2SP = coms2288Channel.aiChannels[i].AL2SP;
                    coms2288.AIChannel[i].AL3SP = coms2288Channel.aiChannels[i].AL3SP;
                    coms2288.AIChannel[i].AL4SP = coms2288Channel.aiChannels[i].AL4SP;
                    coms2288.AIChannel[i].AL1HYST = coms2288Channel.aiChannels[i].AL1HYST;
                    coms2288.AIChannel[i].AL2HYST = coms2288Channel.aiChannels[i].AL2HYST;
                    coms2288.AIChannel[i].AL3HYST = coms2288Channel.aiChannels[i].AL3HYST;
                    coms2288.AIChannel[i].AL4HYST = coms2288Channel.aiChannels[i].AL4HYST;
                }
                coms2288.ResponseTime = coms2288Channel.ResponseTime;
                coms2288.FailSafeTime = coms2288Channel.FailSafeTime;
                //AO parameters
                for (int i = 0; i < coms2288.AOChanCounts; i++)
                {
                    coms2288.AOChannel[i].AOType = coms2288Channel.aoChannels[i].AOType;
                    coms2288.AOChannel[i].AORangeLow = coms2288Channel.aoChannels[i].AORangeLow;
                    coms2288.AOChannel[i].AORangeHigh = coms2288Channel.aoChannels[i].AORangeHigh;
                    coms2288.AOChannel[i].AOFailSafeEnable = coms2288Channel.aoChannels[i].AOFailSafeEnable;
                    coms2288.AOChannel[i].AOFailSafeCounts = coms2288Channel.aoChannels[i].AOFailSafeCounts;
                }
                //DI paramters
                coms2288.DIChannel.DiType = coms2288Channel.DIType;
                for (int i = 0; i < coms2288.DIChanCounts; i++)
                {
                    coms2288.DIChannel[i].FilterTime = coms2288Channel.diChannels[i].FilterTime;
                }
                //DO parameters
                for (int i = 0; i < coms2288.DOChanCounts; i++)
                {
                    coms2288.DOChannel[i].OutputStatus = coms2288Channel.doChannels[i].OutputStatus;
                    coms2288.DOChannel[i].OutputType = coms2288Channel.doChannels[i].OutputType;
                    coms2288.DOChannel[i].PulseOFFTime = coms2288Channel.doChannels[i].PulseOFFTime;
                    coms2288.DOChannel[i].PulseONTime = coms2288Channel.doChannels[i].PulseONTime;
                    coms2288.DOChannel[i].FailSafeEnable = coms2288Channel.doChannels[i].FailSafeEnable;
                    coms2288.DOChannel[i].FailSafeStatus = coms2288Channel.doChannels[i].FailSafeStatus;
                }
                // Copying into the model comes first, and only then are the controls refreshed
                // from it; swapping the order would show the old values.
                GetChannelParameters();
                StringBuilder sbRead = new StringBuilder();
                sbRead.AppendLine("Parameters Successfully Read from File:");
                sbRead.AppendLine(fileName);
                MessageBox.Show(sbRead.ToString(), "File Read", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The title keeps the loaded path visible after the confirmation dialog closes.
                this.Text = parent.VersionName + " : " + "Parameter Values from File" + " " + fileName; 
            }
        }
        /// <summary>
        /// When the form was connected, stops the communication handler and drops the handler and
        /// model references. It closes the serial port if it is open. The parent form is shown
        /// again in every case.
        /// </summary>
        private void FormCOMS2288Parameters_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (online)
            {
                commHandler.Stop();
                commHandler = null;
                coms2288 = null;
                if (sp != null && sp.IsOpen)
                    sp.Close();
            }
            parent.Show();
        }
        /// <summary>
        /// Starts a read of all parameters from the device and marks it in progress. The
        /// device-operation group box is disabled, which also disables its child controls, so no
        /// second read or write can start from it. tmrPeriodic is started and a progress indicator
        /// is shown while the read runs.
        /// </summary>
        private void btnReadFromDevice_Click(object sender, EventArgs e)
        {
            coms2288.ReadFromDevice();
            readOperationInProgress = true;
            gbxDeviceOperation.Enabled = false;
            this.tmrPeriodic.Start();
            FormProgressCircle.ShowProgressCircle("Reading Parameters From Device", @"Device Operation");
        }
        /// <summary>
        /// Writes the edited parameters to the device, with the same gate as the file write:
        /// SetChannelParameters, then a stop if paraValueChanged is still set. It then marks the
        /// write in progress, disables the device group and starts the timer and progress
        /// indicator, as the read does.
        /// </summary>
        private void btnWriteToDevice_Click(object sender, EventArgs e)
        {
            SetChannelParameters();
            if (paraValueChanged)
                return;
            coms2288.WriteToDevice();
            writeOperationInProgress = true;
            gbxDeviceOperation.Enabled = false;
            this.tmrPeriodic.Start();
            FormProgressCircle.ShowProgressCircle("Writing Parameters To Device", @"Device Operation");
        }
        /// <summary>
        /// Shows the default-values warning on the first paint only. The flag is cleared before the
        /// modal MessageBox opens, because the form can repaint while the dialog is up and would
        /// otherwise raise it again.
        /// </summary>
        private void FormCOMS2288Parameters_Paint(object sender, PaintEventArgs e)
        {
            if (appStartFlag)
            {                
                appStartFlag = false;
                MessageBox.Show("The current parameter values are application default values." + Environment.NewLine +
                           "You may want to update values from File or Device prior to editing.", "Default Parameter Values", MessageBoxButtons.OK, MessageBoxIcon.Warning);            
            }
        }
        /// <summary>
        /// Resizes the tab control to fit the selected tab and moves the fail-safe time group to
        /// stay near the right edge, about 140 pixels in from the width. For example, on the AI tab
        /// a width of 895 puts the group at x 755. A tab not listed here leaves the size and
        /// position as they were.
        /// </summary>
        private void Tbc_COMS2288_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tbc_COMS2288.SelectedTab == tab_AI)
            {
                tbc_COMS2288.Height = 610;
                tbc_COMS2288.Width = 895;
                gbxFailSafeTime.Location = new Point(755,12);
            }
            else if (tbc_COMS2288.SelectedTab == tab_AO)
            {
                tbc_COMS2288.Height = 270;
                tbc_COMS2288.Width = 580;
                gbxFailSafeTime.Location = new Point(440, 12);
            }
            else if (tbc_COMS2288.SelectedTab == tab_DI)
            {
                tbc_COMS2288.Height = 250;
                tbc_COMS2288.Width = 828;
                gbxFailSafeTime.Location = new Point(687, 12);
            }
            else if (tbc_COMS2288.SelectedTab == tab_DO)
            {
                tbc_COMS2288.Height = 480;
                tbc_COMS2288.Width = 1057;
                gbxFailSafeTime.Location = new Point(915, 12);
            }
        }
        /// <summary>
        /// Standard form disposal: the designer components container is released only on explicit
        /// disposal, then the base Form cleans up its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
