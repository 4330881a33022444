/*
 * A WPF user control that shows a fuel switch as two fuel LEDs (gas and petrol) and four
 * request-level LEDs. Each typed property setter stores its value in a private field, repaints the
 * matching child LED, and mirrors the value as a byte into a registered dependency property. The
 * getters read the private fields, not the dependency properties. The Loaded handler styles the
 * LEDs and pushes NO_SET through the setters. SetAllLed applies all six states in one call,
 * clearing the mirrored dependency properties first when a blinking state is replaced. A click on
 * either fuel LED raises OnSwitch_Change.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using PELVITIX.RIC.RICUserControls.Properties;

namespace PELVITIX.RIC.RICUserControls.UserControls
{
    #region Enum
    /// <summary>
    /// Values 4 to 6 are the blinking counterparts of values 1 to 3; in this class only the first
    /// isBlinkStat overload reads this enum.
    /// </summary>
    public enum SWITCH_LED_STATUS : byte
    {
        STATUS_OFF = 0,
        STATUS_PETROL = 1,
        STATUS_CHANGE = 2,
        STATUS_GAS = 3,
        STATUS_PETROL_BLINK = 4,
        STATUS_CHANGE_BLINK = 5,
        STATUS_GAS_BLINK = 6
    }

    /// <summary>
    /// Combined switch position, taken by SwitchFuelLedsState and mapped there to one state for
    /// each fuel LED.
    /// </summary>
    public enum SWITCH_STATUS : byte
    {
        STATUS_OFF = 0,
        STATUS_PETROL = 1,
        STATUS_CHANGE = 2,
        STATUS_GAS = 3,
    }

    /// <summary>
    /// NO_SET and GAS_OFF both paint an LED as off; NO_SET is also the default value of every LED
    /// dependency property below.
    /// </summary>
    public enum SWITCH_GAS_LED_STATUS : byte
    {
        NO_SET = 0,
        GAS_OFF = 1,
        GAS_ON = 2,
        GAS_BLINK = 3,
    }

    /// <summary>
    /// Only GAS_ON changes the outcome of SetLedGasReqBorder; NO_SET and GAS_OFF both take its else
    /// branch.
    /// </summary>
    public enum SWITCH_GAS_REQUEST : byte
    {
        NO_SET = 0,
        GAS_OFF = 1,
        GAS_ON = 2,
    }

    #endregion

    public partial class ControlSwitchToggleButton : UserControl
    {
        #region Variable

        /// <summary>
        /// Raised by a click on either fuel LED, with this control as sender and null event args,
        /// so subscribers cannot tell which LED was clicked.
        /// </summary>
        public event EventHandler OnSwitch_Change;

        #region Proprietà

        /// <summary>
        /// Each dependency property is registered as byte rather than as its enum, so every setter
        /// casts with (Byte)value; the defaults are NO_SET, which is 0.
        /// </summary>
        public static readonly DependencyProperty CurrentGasRequestProperty =
                DependencyProperty.Register("CurrentGasRequest", typeof(byte), typeof(ControlSwitchToggleButton), new UIPropertyMetadata((byte)SWITCH_GAS_REQUEST.NO_SET));

        public static readonly DependencyProperty GasFuelLedStateProperty =
                DependencyProperty.Register("GasFuelLedState", typeof(byte), typeof(ControlSwitchToggleButton), new UIPropertyMetadata((byte)SWITCH_GAS_LED_STATUS.NO_SET));

        public static readonly DependencyProperty PetrolFuelLedStateProperty =
                DependencyProperty.Register("PetrolFuelLedState", typeof(byte), typeof(ControlSwitchToggleButton), new UIPropertyMetadata((byte)SWITCH_GAS_LED_STATUS.NO_SET));

        public static readonly DependencyProperty GasRequestLed1Property =
                DependencyProperty.Register("GasRequestLed1", typeof(byte), typeof(ControlSwitchToggleButton), new UIPropertyMetadata((byte)SWITCH_GAS_LED_STATUS.NO_SET));

        public static readonly DependencyProperty GasRequestLed2Property =
                DependencyProperty.Register("GasRequestLed2", typeof(byte), typeof(ControlSwitchToggleButton), new UIPropertyMetadata((byte)SWITCH_GAS_LED_STATUS.NO_SET));

        public static readonly DependencyProperty GasRequestLed3Property =
                DependencyProperty.Register("GasRequestLed3", typeof(byte), typeof(ControlSwitchToggleButton), new UIPropertyMetadata((byte)SWITCH_GAS_LED_STATUS.NO_SET));

        public static readonly DependencyProperty GasRequestLed4Property =
                DependencyProperty.Register("GasRequestLed4", typeof(byte), typeof(ControlSwitchToggleButton), new UIPropertyMetadata((byte)SWITCH_GAS_LED_STATUS.NO_SET));

        /// <summary>
        /// Defaults to false while _IsLevelVisible starts true, so the two disagree until the
        /// IsLevelVisible setter runs once.
        /// </summary>
        public static readonly DependencyProperty IsLevelVisibleProperty =
                DependencyProperty.Register("IsLevelVisible", typeof(bool), typeof(ControlSwitchToggleButton), new UIPropertyMetadata(false));
        #endregion

        /// <summary>
        /// These fields are what the getters return and what SetAllLed compares against; SetValue
        /// only mirrors them outward.
        /// </summary>
        private SWITCH_GAS_LED_STATUS _GasFuelLedState;
        private SWITCH_GAS_LED_STATUS _PetrolFuelLedState;
        private SWITCH_GAS_LED_STATUS _GasRequestLed1;
        private SWITCH_GAS_LED_STATUS _GasRequestLed2;
        private SWITCH_GAS_LED_STATUS _GasRequestLed3;
        private SWITCH_GAS_LED_STATUS _GasRequestLed4;
        private SWITCH_GAS_REQUEST _CurrentGasRequest;

        /// <summary>
        /// Starts true so the level-LED setters repaint Led1 to Led4 even before anyone assigns
        /// IsLevelVisible.
        /// </summary>
        private bool _IsLevelVisible = true;
        #endregion

        public ControlSwitchToggleButton()
        {
            InitializeComponent();
        }

        #region Evento

        /// <summary>
        /// Styles the six child LEDs, then routes NO_SET through the public setters so that the
        /// fields, the child LEDs and the dependency properties all start in agreement.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            Led1.IsSquare = true;
            Led2.IsSquare = true;
            Led3.IsSquare = true;
            Led4.IsSquare = true;
            LedStateFuelGas.IsSquare = true;
            LedStateFuelPetrol.IsSquare = true;

            Led1.IsColorFlat = true;
            Led2.IsColorFlat = true;
            Led3.IsColorFlat = true;
            Led4.IsColorFlat = true;
            LedStateFuelGas.IsColorFlat = true;
            LedStateFuelPetrol.IsColorFlat = true;

            // The fuel LEDs keep a margin of 3 while the four level LEDs sit flush with margin 0.
            LedStateFuelGas.LedMargin = 3;
            LedStateFuelPetrol.LedMargin = 3;

            Led1.LedMargin = 0;
            Led2.LedMargin = 0;
            Led3.LedMargin = 0;
            Led4.LedMargin = 0;

            // With IsLevelVisible still true, each call goes through SetLedGreenDisWhite and
            // paints the LED white and off.
            GasRequestLed1 = SWITCH_GAS_LED_STATUS.NO_SET;
            GasRequestLed2 = SWITCH_GAS_LED_STATUS.NO_SET;
            GasRequestLed3 = SWITCH_GAS_LED_STATUS.NO_SET;
            GasRequestLed4 = SWITCH_GAS_LED_STATUS.NO_SET;

            // Fuel LED colours are fixed only here; SetLedStatus changes Status alone, so green
            // for gas and red for petrol persist.
            LedStateFuelGas.BorderColor = ControlLed.COLOR.GREEN;
            LedStateFuelPetrol.BorderColor = ControlLed.COLOR.RED;

            LedStateFuelGas.Color = ControlLed.COLOR.GREEN;
            LedStateFuelPetrol.Color = ControlLed.COLOR.RED;

            PetrolFuelLedState = SWITCH_GAS_LED_STATUS.NO_SET;
            GasFuelLedState = SWITCH_GAS_LED_STATUS.NO_SET;

            // NO_SET takes the else branch of SetLedGasReqBorder: the gas LED is enabled, the
            // petrol LED is disabled and the petrol border is lit.
            CurrentGasRequest = SWITCH_GAS_REQUEST.NO_SET;
        }

        #endregion

        #region Proprietà

        #region GasStateLed

        /// <summary>
        /// The setter runs in this order: field, then child LED via SetLedStatus, then dependency
        /// property. PetrolFuelLedState below follows the same order.
        /// </summary>
        public SWITCH_GAS_LED_STATUS GasFuelLedState
        {
            get
            {
                return _GasFuelLedState;
            }

            set
            {
                _GasFuelLedState = value;
                SetLedStatus(_GasFuelLedState, LedStateFuelGas);
                SetValue(GasFuelLedStateProperty, (Byte)value);
            }
        }

        #endregion

        #region PetrolStateLed

        public SWITCH_GAS_LED_STATUS PetrolFuelLedState
        {
            get
            {
                return _PetrolFuelLedState;
            }

            set
            {
                _PetrolFuelLedState = value;
                SetLedStatus(_PetrolFuelLedState, LedStateFuelPetrol);
                SetValue(PetrolFuelLedStateProperty, (Byte)value);
            }
        }
        #endregion

        #region StateGasFuel

        /// <summary>
        /// Write-only. Turns one switch position into a pair of fuel LED states. For example,
        /// STATUS_PETROL gives petrol ON and gas OFF, and STATUS_CHANGE makes both blink.
        /// </summary>
        public SWITCH_STATUS SwitchFuelLedsState
        {
            set
            {
                SWITCH_GAS_LED_STATUS oGasState = SWITCH_GAS_LED_STATUS.NO_SET;
                SWITCH_GAS_LED_STATUS oPetrolState = SWITCH_GAS_LED_STATUS.NO_SET;

                switch (value)
                {
                    case SWITCH_STATUS.STATUS_OFF:
                        oGasState = SWITCH_GAS_LED_STATUS.GAS_OFF;
                        oPetrolState = SWITCH_GAS_LED_STATUS.GAS_OFF;
                        break;
                    case SWITCH_STATUS.STATUS_PETROL:
                        oGasState = SWITCH_GAS_LED_STATUS.GAS_OFF;
                        oPetrolState = SWITCH_GAS_LED_STATUS.GAS_ON;
                        break;
                    case SWITCH_STATUS.STATUS_CHANGE:
                        oGasState = SWITCH_GAS_LED_STATUS.GAS_BLINK;
                        oPetrolState = SWITCH_GAS_LED_STATUS.GAS_BLINK;
                        break;
                    case SWITCH_STATUS.STATUS_GAS:
                        oGasState = SWITCH_GAS_LED_STATUS.GAS_ON;
                        oPetrolState = SWITCH_GAS_LED_STATUS.GAS_OFF;
                        break;
                    // Catches byte values above 3 cast into the enum and treats them like
                    // STATUS_OFF.
                    default:
                        oGasState = SWITCH_GAS_LED_STATUS.GAS_OFF;
                        oPetrolState = SWITCH_GAS_LED_STATUS.GAS_OFF;
                        break;
                }

                // Writes the fields directly instead of calling the two properties, then repeats
                // their repaint and SetValue steps by hand.
                _PetrolFuelLedState = oPetrolState;
                _GasFuelLedState = oGasState;

                SetLedStatus(_PetrolFuelLedState, LedStateFuelPetrol);
                SetLedStatus(_GasFuelLedState, LedStateFuelGas);

                SetValue(PetrolFuelLedStateProperty, (Byte)oPetrolState);
                SetValue(GasFuelLedStateProperty, (Byte)oGasState);
            }
        }
        #endregion

        #region GasRequestLedTotal

        /// <summary>
        /// Write-only. Sets all four level LEDs to one state. The fields and dependency properties
        /// always change, but the LEDs repaint only while IsLevelVisible is true.
        /// </summary>
        public SWITCH_GAS_LED_STATUS GasRequestLedTotal
        {
            set
            {
                _GasRequestLed1 = value;
                _GasRequestLed2 = value;
                _GasRequestLed3 = value;
                _GasRequestLed4 = value;

                SetValue(GasRequestLed1Property, (Byte)value);
                SetValue(GasRequestLed2Property, (Byte)value);
                SetValue(GasRequestLed3Property, (Byte)value);
                SetValue(GasRequestLed4Property, (Byte)value);

                if (IsLevelVisible)
                {
                    SetLedGreenDisWhite(_GasRequestLed1, Led1);
                    SetLedGreenDisWhite(_GasRequestLed2, Led2);
                    SetLedGreenDisWhite(_GasRequestLed3, Led3);
                    SetLedGreenDisWhite(_GasRequestLed4, Led4);
                }
            }
        }
        #endregion

        #region GasRequestLed

        /// <summary>
        /// Each level-LED setter stores and mirrors its value even while the LEDs are hidden, but
        /// repaints only when visible. Because the IsLevelVisible setter does not reapply stored
        /// states, showing the LEDs later leaves their last painted look in place.
        /// </summary>
        public SWITCH_GAS_LED_STATUS GasRequestLed1
        {
            get
            {
                return _GasRequestLed1;
            }

            set
            {
                _GasRequestLed1 = value;
                if (IsLevelVisible)
                {
                    SetLedGreenDisWhite(_GasRequestLed1, Led1);
                }
                SetValue(GasRequestLed1Property, (Byte)value);
            }
        }

        public SWITCH_GAS_LED_STATUS GasRequestLed2
        {
            get
            {
                return _GasRequestLed2;
            }

            set
            {
                _GasRequestLed2 = value;
                if (IsLevelVisible)
                {
                    SetLedGreenDisWhite(_GasRequestLed2, Led2);
                }
                SetValue(GasRequestLed2Property, (Byte)value);
            }
        }

        public SWITCH_GAS_LED_STATUS GasRequestLed3
        {
            get
            {
                return _GasRequestLed3;
            }

            set
            {
                _GasRequestLed3 = value;
                if (IsLevelVisible)
                {
                    SetLedGreenDisWhite(_GasRequestLed3, Led3);
                }
                SetValue(GasRequestLed3Property, (Byte)value);
            }
        }

        public SWITCH_GAS_LED_STATUS GasRequestLed4
        {
            get
            {
                return _GasRequestLed4;
            }

            set
            {
                _GasRequestLed4 = value;
                if (IsLevelVisible)
                {
                    SetLedGreenDisWhite(_GasRequestLed4, Led4);
                }
                SetValue(GasRequestLed4Property, (Byte)value);
            }
        }

        #endregion

        #region CurrentGasRequest

        /// <summary>
        /// Besides storing the value, this setter swaps which fuel LED is enabled and which border
        /// is lit, through SetLedGasReqBorder.
        /// </summary>
        public SWITCH_GAS_REQUEST CurrentGasRequest
        {
            get
            {
                return _CurrentGasRequest;
            }

            set
            {
                _CurrentGasRequest = value;
                SetLedGasReqBorder();
                SetValue(CurrentGasRequestProperty, (Byte)value);
            }
        }

        #endregion

        #region IsLevelVisible

        /// <summary>
        /// Uses Collapsed rather than Hidden, so hidden level LEDs take no layout space; stored
        /// states are neither read nor repainted here.
        /// </summary>
        public bool IsLevelVisible
        {
            get
            {
                return _IsLevelVisible;
            }

            set
            {
                _IsLevelVisible = value;
                Led1.Visibility = _IsLevelVisible ? Visibility.Visible : Visibility.Collapsed;
                Led2.Visibility = _IsLevelVisible ? Visibility.Visible : Visibility.Collapsed;
                Led3.Visibility = _IsLevelVisible ? Visibility.Visible : Visibility.Collapsed;
                Led4.Visibility = _IsLevelVisible ? Visibility.Visible : Visibility.Collapsed;

                SetValue(IsLevelVisibleProperty, value);
            }
        }
        #endregion

        #region LedText
        /// <summary>
        /// Passes text straight to the child LED; there is no backing field and no dependency
        /// property for it.
        /// </summary>
        public String LedStateFuelGasText
        {
            get
            {
                return LedStateFuelGas.LedText;
            }

            set
            {
                LedStateFuelGas.LedText = value;
            }
        }

        public String LedStateFuelPetrolText
        {
            get
            {
                return LedStateFuelPetrol.LedText;
            }

            set
            {
                LedStateFuelPetrol.LedText = value;
            }
        }
        #endregion
        #endregion

        #region Metodi
        /// <summary>
        /// Maps GAS_ON to ON and GAS_BLINK to BLINK; every other value, including NO_SET and
        /// GAS_OFF, gives OFF. The LED colour is left untouched.
        /// </summary>
        private void SetLedStatus(SWITCH_GAS_LED_STATUS oStatus, ControlLed oLed)
        {
            if (oStatus == SWITCH_GAS_LED_STATUS.GAS_ON)
            {
                oLed.Status = ControlLed.STATUS.ON;

                return;
            }

            if (oStatus == SWITCH_GAS_LED_STATUS.GAS_BLINK)
            {
                oLed.Status = ControlLed.STATUS.BLINK;
                return;
            }

            oLed.Status = ControlLed.STATUS.OFF;
        }

        /// <summary>
        /// Like SetLedStatus, but also sets the colour: green while on or blinking, white when off
        /// or NO_SET.
        /// </summary>
        private void SetLedGreenDisWhite(SWITCH_GAS_LED_STATUS oStatus, ControlLed oLed)
        {
            if (oStatus == SWITCH_GAS_LED_STATUS.GAS_ON)
            {
                oLed.Status = ControlLed.STATUS.ON;
                oLed.Color = ControlLed.COLOR.GREEN;
                return;
            }

            if (oStatus == SWITCH_GAS_LED_STATUS.GAS_BLINK)
            {
                oLed.Status = ControlLed.STATUS.BLINK;
                oLed.Color = ControlLed.COLOR.GREEN;
                return;
            }

            oLed.Color = ControlLed.COLOR.WHITE;
            oLed.Status = ControlLed.STATUS.OFF;
        }

        /// <summary>
        /// Exactly one fuel LED is enabled and exactly one border is lit at a time. GAS_ON enables
        /// petrol and lights the gas border; any other request enables gas and lights the petrol
        /// border.
        /// </summary>
        private void SetLedGasReqBorder()
        {
            if (_CurrentGasRequest == SWITCH_GAS_REQUEST.GAS_ON)
            {
                LedStateFuelGas.IsEnabled = false;
                LedStateFuelPetrol.IsEnabled = true;

                LedStateFuelGas.BorderStatus = ControlLed.STATUS.ON;
                LedStateFuelPetrol.BorderStatus = ControlLed.STATUS.OFF;
            }
            else
            {
                LedStateFuelGas.IsEnabled = true;
                LedStateFuelPetrol.IsEnabled = false;

                LedStateFuelGas.BorderStatus = ControlLed.STATUS.OFF;
                LedStateFuelPetrol.BorderStatus = ControlLed.STATUS.ON;
            }
        }

        /// <summary>
        /// Returns true for the three *_BLINK values, 4 to 6.
        /// </summary>
        private bool isBlinkStat(SWITCH_LED_STATUS eStat)
        {
            Boolean isBlink = false;

            if (eStat == SWITCH_LED_STATUS.STATUS_CHANGE_BLINK ||
                eStat == SWITCH_LED_STATUS.STATUS_GAS_BLINK ||
                eStat == SWITCH_LED_STATUS.STATUS_PETROL_BLINK)
            {
                isBlink = true;
            }

            return isBlink;
        }

        /// <summary>
        /// Returns true only for GAS_BLINK.
        /// </summary>
        private bool isBlinkStat(SWITCH_GAS_LED_STATUS eStat)
        {
            Boolean isBlink = false;

            if (eStat == SWITCH_GAS_LED_STATUS.GAS_BLINK)
            {
                isBlink = true;
            }

            return isBlink;
        }

        /// <summary>
        /// Applies six LED states in one call. The dependency properties are first reset to NO_SET
        /// only when all three hold: some new state blinks, some new state differs from the current
        /// one, and some current state blinks. For example, if gas is blinking now and stays
        /// blinking while petrol goes from OFF to ON, the gas property goes 3, then 0, then 3
        /// again.
        /// </summary>
        public void SetAllLed(SWITCH_GAS_LED_STATUS eGasLed, SWITCH_GAS_LED_STATUS ePetrolLed,
            SWITCH_GAS_LED_STATUS eLed1, SWITCH_GAS_LED_STATUS eLed2, SWITCH_GAS_LED_STATUS eLed3,
            SWITCH_GAS_LED_STATUS eLed4)
        {
            if (isBlinkStat(eGasLed) || isBlinkStat(ePetrolLed) ||
                isBlinkStat(eLed1) || isBlinkStat(eLed2) || isBlinkStat(eLed3) || isBlinkStat(eLed4))
            {
                if (eGasLed != GasFuelLedState || ePetrolLed != PetrolFuelLedState
                    || eLed1 != GasRequestLed1 || eLed2 != GasRequestLed2 || eLed3 != GasRequestLed3
                    || eLed4 != GasRequestLed4)
                {
                    //Stopblink
                    if (isBlinkStat(GasFuelLedState) || isBlinkStat(PetrolFuelLedState) ||
                        isBlinkStat(GasRequestLed1) || isBlinkStat(GasRequestLed2) || isBlinkStat(GasRequestLed3) ||
                        isBlinkStat(GasRequestLed4))
                    {
                        // Only the mirrored dependency properties are reset here; the fields and
                        // child LEDs keep their states until the setters below run.
                        SetValue(GasFuelLedStateProperty, (Byte)SWITCH_GAS_LED_STATUS.NO_SET);
                        SetValue(PetrolFuelLedStateProperty, (Byte)SWITCH_GAS_LED_STATUS.NO_SET);
                        if (IsLevelVisible)
                        {
                            SetValue(GasRequestLed1Property, (Byte)SWITCH_GAS_LED_STATUS.NO_SET);
                            SetValue(GasRequestLed2Property, (Byte)SWITCH_GAS_LED_STATUS.NO_SET);
                            SetValue(GasRequestLed3Property, (Byte)SWITCH_GAS_LED_STATUS.NO_SET);
                            SetValue(GasRequestLed4Property, (Byte)SWITCH_GAS_LED_STATUS.NO_SET);
                        }
                    }
                }
            }

            // While the level LEDs are hidden, eLed1 to eLed4 are dropped, and their fields and
            // properties keep the previous values.
            if (IsLevelVisible)
            {
                GasRequestLed1 = eLed1;
                GasRequestLed2 = eLed2;
                GasRequestLed3 = eLed3;
                GasRequestLed4 = eLed4;
            }

            // The fuel LEDs are always applied, and after the level LEDs, so these two setters are
            // the last to write.
            GasFuelLedState = eGasLed;
            PetrolFuelLedState = ePetrolLed;
        }
        #endregion

        private void LedStateFuelGas_OnClickLed(object sender, EventArgs e)
        {
            // The null check skips raising the event when there are no subscribers.
            if (OnSwitch_Change != null)
            {
                OnSwitch_Change(this, null);
            }
        }

        private void LedStateFuelPetrol_OnClickLed(object sender, EventArgs e)
        {
            if (OnSwitch_Change != null)
            {
                OnSwitch_Change(this, null);
            }
        }
    }
}
