/*
 * Implements a single-LED variant of the switch control, which raises OnSwitch_Change on a left
 * click or the Return key. Its one gas request LED state is kept both in an enum field and as a
 * byte dependency property. The dependency property has no change callback, so only the setters
 * here and SetAllLed keep it and the field in step. SetAllLed applies the four-LED switch's blink
 * restart rule to this single LED.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace PELVITIX.RIC.RICUserControls.UserControls
{
    /// <summary>
    /// Logica di interazione per Controled.xaml
    /// </summary>
    public partial class ControlSwitchLevelRSA : UserControl
    {
        #region Variabile
        /// <summary>
        /// Returned by GasRequestLed1RSA and compared by SetAllLed. After a blink reset, this field
        /// already holds the next state while the dependency property still holds NO_SET.
        /// </summary>
        private SWITCH_GAS_LED_STATUS _GasRequestLed1RSA;
        #endregion Variabile

        #region Proprietà
        #region Dependency Propertye
        public static readonly DependencyProperty GasRequestLed1RSAProperty = DependencyProperty.Register("GasRequestLed1RSA", typeof(Byte), typeof(ControlSwitchLevelRSA), new UIPropertyMetadata((byte)SWITCH_GAS_LED_STATUS.NO_SET));
        #endregion Dependency Propertye

        #region Property statandard
        /// <summary>
        /// Write-only; does the same as the GasRequestLed1RSA setter.
        /// </summary>
        public SWITCH_GAS_LED_STATUS GasRequestLedTotalRSA
        {
            set
            {
                _GasRequestLed1RSA = value;

                this.SetValue(GasRequestLed1RSAProperty, (byte)value);

            }
        }

        public SWITCH_GAS_LED_STATUS GasRequestLed1RSA
        {
            get { return _GasRequestLed1RSA; }
            set 
            { 
                _GasRequestLed1RSA = value; 

                this.SetValue(GasRequestLed1RSAProperty, (byte)value); 
            }
        }
        #endregion Property statandard

        #endregion Proprietà

        #region Constructor
        public ControlSwitchLevelRSA()
        {
            // Runs before InitializeComponent, which works because the setter touches only the
            // field and the dependency property.
            GasRequestLed1RSA = SWITCH_GAS_LED_STATUS.NO_SET;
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
            // Raises OnSwitch_Change with null event arguments.
            if (OnSwitch_Change != null)
                OnSwitch_Change(this, null);
        }

        /// <summary>
        /// Gestisco la Key Press Return su Switch
        /// </summary>
        private void UserControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key other than Return is ignored.
            if (e.Key == Key.Return)
                if (OnSwitch_Change != null)
                    OnSwitch_Change(this, null);
        }
        #endregion Eventi "C#"

        #region Metodi "C#"
        private bool isBlinkStat(SWITCH_LED_STATUS eStat)
        {
            bool blStatBlink = false;

            if ((eStat == SWITCH_LED_STATUS.STATUS_CHANGE_BLINK) || (eStat == SWITCH_LED_STATUS.STATUS_GAS_BLINK) || (eStat == SWITCH_LED_STATUS.STATUS_PETROL_BLINK))
                blStatBlink = true;

            return blStatBlink;
        }

        /// <summary>
        /// Only GAS_BLINK counts as blinking for the LED.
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
        public void SetAllLed(SWITCH_GAS_LED_STATUS eLed1)
        {
            // Going from one blinking state to a different one only resets the dependency property
            // to NO_SET and stores the new state in the field. The property gets that state on a
            // later call with the same value, which then takes the else branch. Any other change
            // is stored and written at once.
            if ((isBlinkStat(eLed1)) && 
                ((eLed1 != GasRequestLed1RSA) ) &&
                (isBlinkStat(GasRequestLed1RSA)))
            {
                //resetto per avere inizio blink
                this.SetValue(GasRequestLed1RSAProperty, (byte)SWITCH_GAS_LED_STATUS.NO_SET);

                _GasRequestLed1RSA = eLed1;

            }
            else
            {
                _GasRequestLed1RSA = eLed1;

                //setta l'immagine nel bitsorce
                this.SetValue(GasRequestLed1RSAProperty, (byte)eLed1);
            }
        }
        #endregion Metodi "C#"
    }
}
