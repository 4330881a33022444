/*
 * Implements a switch control that holds one switch status and four gas request LED states, and
 * raises OnSwitch_Change on a left click or the Return key. Each state is kept twice: in an enum
 * field that the getter returns, and as a byte in a dependency property with no change callback. A
 * value set directly on a dependency property therefore never reaches the field or the getter. The
 * setters touch only fields and dependency properties, so the constructor can run them before
 * InitializeComponent. SetAllLed updates all five states at once and can hold back the new values
 * for one call to restart a blink.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace PELVITIX.RIC.RICUserControls.UserControls
{    
    public partial class ControlSwitchLevel : UserControl
    {
        #region Variabili

        /// <summary>
        /// SetAllLed compares new values against this field and the four LED fields, not against
        /// the dependency properties.
        /// </summary>
        private SWITCH_LED_STATUS _SwitchStatus;

        private SWITCH_GAS_LED_STATUS _GasRequestLed1;
        /// <summary>
        /// Each LED property starts at NO_SET and has no change callback. It agrees with its field
        /// only when written through this class.
        /// </summary>
        public static readonly DependencyProperty GasRequestLed1Property = DependencyProperty.Register("GasRequestLed1", typeof(Byte), typeof(ControlSwitchLevel), new UIPropertyMetadata((byte)SWITCH_GAS_LED_STATUS.NO_SET));

        private SWITCH_GAS_LED_STATUS _GasRequestLed2;
        public static readonly DependencyProperty GasRequestLed2Property = DependencyProperty.Register("GasRequestLed2", typeof(Byte), typeof(ControlSwitchLevel), new UIPropertyMetadata((byte)SWITCH_GAS_LED_STATUS.NO_SET));

        private SWITCH_GAS_LED_STATUS _GasRequestLed3;
        public static readonly DependencyProperty GasRequestLed3Property = DependencyProperty.Register("GasRequestLed3", typeof(Byte), typeof(ControlSwitchLevel), new UIPropertyMetadata((byte)SWITCH_GAS_LED_STATUS.NO_SET));

        private SWITCH_GAS_LED_STATUS _GasRequestLed4;
        public static readonly DependencyProperty GasRequestLed4Property = DependencyProperty.Register("GasRequestLed4", typeof(Byte), typeof(ControlSwitchLevel), new UIPropertyMetadata((byte)SWITCH_GAS_LED_STATUS.NO_SET));
         
        

        #endregion Variabili

        #region Proprieta

        #region Dependency Propertye
        /// <summary>
        /// Defaults to STATUS_OFF, the same value SetAllLed writes when it resets a blink.
        /// </summary>
        public static readonly DependencyProperty SwitchStatusProperty = DependencyProperty.Register("SwitchStatus", typeof(Byte), typeof(ControlSwitchLevel), new UIPropertyMetadata((byte)SWITCH_LED_STATUS.STATUS_OFF));
        #endregion Dependency Propertye

        #region Property statandard

        public SWITCH_LED_STATUS SwitchStatus
        {
            get
            {
                return _SwitchStatus;
            }
            set
            {
                _SwitchStatus = value;
                
                // SetValue writes a local value. No callback is registered, so nothing else runs.
                this.SetValue(SwitchStatusProperty, (byte)value);
                
            }
        }

        /// <summary>
        /// Write-only shortcut that puts all four LEDs in the same state, without the blink restart
        /// rule of SetAllLed.
        /// </summary>
        public SWITCH_GAS_LED_STATUS GasRequestLedTotal
        {
            set
            {
                _GasRequestLed1 = value ;
                _GasRequestLed2 = value;
                _GasRequestLed3 = value;
                _GasRequestLed4 = value;

                this.SetValue(GasRequestLed1Property, (byte)value);
                this.SetValue(GasRequestLed2Property, (byte)value);
                this.SetValue(GasRequestLed3Property, (byte)value);
                this.SetValue(GasRequestLed4Property, (byte)value);
                
            }
        }

        public SWITCH_GAS_LED_STATUS GasRequestLed1
        {
            get { return _GasRequestLed1; }
            set 
            { 
                _GasRequestLed1 = value;

                this.SetValue(GasRequestLed1Property, (byte)value); 
            }
        }

        public SWITCH_GAS_LED_STATUS GasRequestLed2
        {
            get { return _GasRequestLed2; }
            set
            {
                _GasRequestLed2 = value;

                this.SetValue(GasRequestLed2Property, (byte)value);
            }
        }

        public SWITCH_GAS_LED_STATUS GasRequestLed3
        {
            get { return _GasRequestLed3; }
            set
            {
                _GasRequestLed3 = value;

                this.SetValue(GasRequestLed3Property, (byte)value);
            }
        }

        public SWITCH_GAS_LED_STATUS GasRequestLed4
        {
            get { return _GasRequestLed4; }
            set
            {
                _GasRequestLed4 = value;

                this.SetValue(GasRequestLed4Property, (byte)value);
            }
        }

        #endregion Property statandard

        #endregion Proprietà

        #region Constructor
        public ControlSwitchLevel()
        {
            // Starts the switch off and all four LEDs at NO_SET, matching the dependency property
            // defaults.
            SwitchStatus = SWITCH_LED_STATUS.STATUS_OFF;

            GasRequestLed1 = SWITCH_GAS_LED_STATUS.NO_SET;
            GasRequestLed2 = SWITCH_GAS_LED_STATUS.NO_SET;
            GasRequestLed3 = SWITCH_GAS_LED_STATUS.NO_SET;
            GasRequestLed4 = SWITCH_GAS_LED_STATUS.NO_SET;
            InitializeComponent();
        }
        #endregion Constructor

        #region Eventi "C#"
        /// <summary>
        /// Evento scatenato al Click sullo swith
        /// </summary>
        public event EventHandler OnSwitch_Change;

        /// <summary>
        /// Gestisco il Mouse Down
        /// </summary>
        private void UserControl_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Raises OnSwitch_Change with null event arguments. Without subscribers, a click does
            // nothing.
            if (OnSwitch_Change != null)
                OnSwitch_Change(this, null);
        }

        /// <summary>
        /// Gestisco la Key Press Return su Switch
        /// </summary>
        private void UserControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return raises the event; every other key is ignored.
            if (e.Key == Key.Return)
                if (OnSwitch_Change != null)
                    OnSwitch_Change(this, null);
        }
        #endregion Eventi "C#"

        #region Metodi "C#"
        /// <summary>
        /// True for the three blinking switch states: STATUS_CHANGE_BLINK, STATUS_GAS_BLINK and
        /// STATUS_PETROL_BLINK.
        /// </summary>
        private bool isBlinkStat(SWITCH_LED_STATUS eStat)
        {
            bool blStatBlink = false;

            if ((eStat == SWITCH_LED_STATUS.STATUS_CHANGE_BLINK) || (eStat == SWITCH_LED_STATUS.STATUS_GAS_BLINK) || (eStat == SWITCH_LED_STATUS.STATUS_PETROL_BLINK))
                blStatBlink = true;

            return blStatBlink;
        }

        /// <summary>
        /// For an LED, only GAS_BLINK counts as blinking.
        /// </summary>
        private bool isBlinkStat(SWITCH_GAS_LED_STATUS eStat)
        {
            bool blStatBlink = false;

            if (eStat == SWITCH_GAS_LED_STATUS.GAS_BLINK)
                blStatBlink = true;

            return blStatBlink;
        }


        /// <summary>
        /// Setto ledo per aggirano della bandella Tempratura
        /// </summary>
        public void SetAllLed(SWITCH_LED_STATUS eSwitchStatus, SWITCH_GAS_LED_STATUS eLed1, SWITCH_GAS_LED_STATUS eLed2, SWITCH_GAS_LED_STATUS eLed3, SWITCH_GAS_LED_STATUS eLed4)
        {
            // The reset branch needs three conditions together: a blink state among the new
            // values, any difference from the stored values, and a blink state among the stored
            // values. Otherwise all five values are stored and written at the end.
            if (isBlinkStat(eSwitchStatus) || isBlinkStat(eLed1) || isBlinkStat(eLed2) || isBlinkStat(eLed3) || isBlinkStat(eLed4))
            {
                if ((eSwitchStatus != SwitchStatus) ||
                    (eLed1 != GasRequestLed1) ||
                    (eLed2 != GasRequestLed2) ||
                    (eLed3 != GasRequestLed3) ||
                    (eLed4 != GasRequestLed4))
                {
                    // Moving from one blink setup to another first writes STATUS_OFF and NO_SET to
                    // every dependency property so the blink can begin again, and keeps the new
                    // values only in the fields. Example: the stored status is STATUS_GAS_BLINK
                    // and the call passes STATUS_CHANGE_BLINK. This call resets the properties,
                    // and only a second call with the same arguments finds no difference, falls
                    // through and writes STATUS_CHANGE_BLINK.
                    if (isBlinkStat(SwitchStatus) || 
                        isBlinkStat(GasRequestLed1) || 
                        isBlinkStat(GasRequestLed2) || 
                        isBlinkStat(GasRequestLed3) || 
                        isBlinkStat(GasRequestLed4))
                  {

                        //resetto per avere inizio blink
                        this.SetValue(SwitchStatusProperty, (byte)SWITCH_LED_STATUS.STATUS_OFF);
                        this.SetValue(GasRequestLed1Property, (byte)SWITCH_GAS_LED_STATUS.NO_SET);
                        this.SetValue(GasRequestLed2Property, (byte)SWITCH_GAS_LED_STATUS.NO_SET);
                        this.SetValue(GasRequestLed3Property, (byte)SWITCH_GAS_LED_STATUS.NO_SET);
                        this.SetValue(GasRequestLed4Property, (byte)SWITCH_GAS_LED_STATUS.NO_SET);
                        _GasRequestLed1 = eLed1;
                        _GasRequestLed2 = eLed2;
                        _GasRequestLed3 = eLed3;
                        _GasRequestLed4 = eLed4; 
                        _SwitchStatus = eSwitchStatus;
                        return;
                    }
                }
            }

            // Reached when nothing new blinks, nothing changed, or nothing blinked before. The LED
            // properties are written before the switch status.
            _GasRequestLed1 = eLed1;
            _GasRequestLed2 = eLed2;
            _GasRequestLed3 = eLed3;
            _GasRequestLed4 = eLed4;
            _SwitchStatus = eSwitchStatus;


            //setta l'immagine nel bitsorce
            this.SetValue(GasRequestLed1Property, (byte)eLed1);
            this.SetValue(GasRequestLed2Property, (byte)eLed2);
            this.SetValue(GasRequestLed3Property, (byte)eLed3);
            this.SetValue(GasRequestLed4Property, (byte)eLed4);
            this.SetValue(SwitchStatusProperty, (byte)eSwitchStatus);
        }
       
        #endregion Metodi "C#" 
    }
}
