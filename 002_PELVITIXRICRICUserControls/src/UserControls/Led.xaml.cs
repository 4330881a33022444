/*
 * Implements a clickable LED whose fill and border each get a color and an on, off or blink
 * status, with a flat or gradient look, a square or rounded shape and a text label. Each value is
 * kept twice: in a private field, and as a dependency property that the setters and the change
 * callbacks keep in step. The setters change the named visual parts directly, so
 * InitializeComponent has to run before them. One System.Timers.Timer drives blinking for both
 * fill and border. Its ticks are sent to the UI thread, where UpdateLedBlink toggles the opacity
 * of whichever part is blinking.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Timers;

namespace PELVITIX.RIC.RICUserControls.UserControls
{
    /// <summary>
    /// Logica di interazione per Controled.xaml
    /// </summary>
    public partial class ControlLed : UserControl
    {
        #region Interfaccia Utente

        #region Variabili Private

        /// <summary>
        /// _eColor and _eBorderColor pick the brushes in RefreshColor and RefreshBorderColor.
        /// _eStatus and _eBorderStatus decide which parts UpdateLedBlink toggles and whether the
        /// shared timer may be stopped.
        /// </summary>
        private COLOR _eColor;
        private STATUS _eStatus;
        private COLOR _eBorderColor;
        private STATUS _eBorderStatus;
        private Boolean _bIsSquare;
        /// <summary>
        /// Switches both refresh methods between the flat solid brushes and the gradient ones. The
        /// IsColorFlat getter reads the dependency property instead of this field.
        /// </summary>
        private Boolean _bIsColorFlat;
        /// <summary>
        /// One timer serves both fill and border, and its interval is in milliseconds. With 1000,
        /// each opacity step lasts one second and a full on/off cycle lasts two. Its Elapsed event
        /// is raised on a thread-pool thread, not on the UI thread.
        /// </summary>
        private System.Timers.Timer oTimerAnimation = new Timer(ConstConfig.LED_TIMER_BLINK);
        /// <summary>
        /// Delegate type used to post UpdateLedBlink to the Dispatcher.
        /// </summary>
        private delegate void UpdateUILed();
        private string _sLedText = string.Empty;

        #endregion Variabili Private

        #region Dichiarazione colori

        /// <summary>
        /// Byte-backed, so each value fits the Byte dependency properties with a plain cast. Any
        /// value outside this list falls to the white brushes in the refresh methods.
        /// </summary>
        public enum COLOR : byte
        {
            NO_SET = 0x00,
            RED = 0x01,
            BLUE = 0x02,
            YELLOW = 0x03,
            GREEN = 0x04,
            WHITE = 0x05
        }

        #endregion Dichiarazione colori

        #region Dichiarazione State

        /// <summary>
        /// OFF dims a part to LED_OFF. BLINK starts a part at LED_ON and lets the timer toggle it.
        /// ON, NO_SET and any other byte all show the part at LED_ON.
        /// </summary>
        public enum STATUS : byte
        {
            NO_SET = 0x00,
            ON = 0x01,
            OFF = 0x02,
            BLINK = 0x03
        }

        #endregion Dichiarazione State

        #region Delegati

        #endregion Delegati

        #region Eventi

        /// <summary>
        /// Gestione del click del Led
        /// </summary>
        public event EventHandler OnClickLed;

        #endregion Eventi

        #region Proprieta

        #region Proprieta per i dependecy Propertye

        /// <summary>
        /// The dependency properties hold the enum values as bytes, so that styles and triggers can
        /// compare against plain numbers. A value set on them directly (a binding, a style) runs
        /// the CLR setter through the change callback; the setters write back with
        /// SetCurrentValue, which keeps that binding or style.
        /// </summary>
        public static readonly DependencyProperty ColorProperty = DependencyProperty.Register("Color", typeof(Byte), typeof(ControlLed), new UIPropertyMetadata((byte)COLOR.NO_SET, (d, e) => ((ControlLed)d).Color = (COLOR)(byte)e.NewValue));
        /// <summary>
        /// WPF runs these callbacks only when the effective value changes. A setter's own
        /// SetCurrentValue with the value already stored therefore does not call back a second
        /// time.
        /// </summary>
        public static readonly DependencyProperty StatusProperty = DependencyProperty.Register("Status", typeof(Byte), typeof(ControlLed), new UIPropertyMetadata((byte)STATUS.NO_SET, (d, e) => ((ControlLed)d).Status = (STATUS)(byte)e.NewValue));
        public static readonly DependencyProperty IsSquareProperty = DependencyProperty.Register("IsSquare", typeof(Boolean), typeof(ControlLed), new UIPropertyMetadata(false, (d, e) => ((ControlLed)d).IsSquare = (Boolean)e.NewValue));
        public static readonly DependencyProperty IsColorFlatProperty = DependencyProperty.Register("IsColorFlat", typeof(Boolean), typeof(ControlLed), new UIPropertyMetadata(false, (d, e) => ((ControlLed)d).IsColorFlat = (Boolean)e.NewValue));
        public static readonly DependencyProperty BorderColorProperty = DependencyProperty.Register("BorderColor", typeof(Byte), typeof(ControlLed), new UIPropertyMetadata((byte)COLOR.NO_SET, (d, e) => ((ControlLed)d).BorderColor = (COLOR)(byte)e.NewValue));
        public static readonly DependencyProperty BorderStatusProperty = DependencyProperty.Register("BorderStatus", typeof(Byte), typeof(ControlLed), new UIPropertyMetadata((byte)STATUS.NO_SET, (d, e) => ((ControlLed)d).BorderStatus = (STATUS)(byte)e.NewValue));
        /// <summary>
        /// Defaults to an empty string, matching the initial _sLedText.
        /// </summary>
        public static readonly DependencyProperty LedTextProperty = DependencyProperty.Register("LedText", typeof(String), typeof(ControlLed), new UIPropertyMetadata(String.Empty, (d, e) => ((ControlLed)d).LedText = (String)e.NewValue));
        #endregion Proprieta per i dependency Property


        /// <summary>
        /// Proprieta di settaggio colore del led
        /// </summary>
        public COLOR Color
        {
            get
            {
                return _eColor;
            }
            // There is no equality check, so every assignment reloads the fill brush. Setting
            // Color from code runs RefreshColor twice: once here, and once through the callback
            // that SetCurrentValue triggers. That second pass then finds the property unchanged
            // and stops.
            set
            {
                _eColor = value;
                RefreshColor();
                this.SetCurrentValue(ColorProperty, (byte)value);
            }
        }

        public STATUS Status
        {
            get
            {
                return _eStatus;
            }
            set
            {
                // Returning on an unchanged value stops a repeated BLINK from resetting the
                // opacity to LED_ON in mid-cycle. It also ends the re-entry that comes through the
                // change callback.
                if (_eStatus == value)
                    return;

                //blocco il timer
                if (_eBorderStatus != STATUS.BLINK)
                    oTimerAnimation.Stop();

                // Example: going from BLINK to OFF while the border is ON stops the timer above
                // and pins the fill at 0.6. If the border were blinking, the timer would keep
                // running, but UpdateLedBlink would no longer touch the fill.
                switch (value)
                {
                    case STATUS.OFF:
                        LedActive.Opacity = ConstConfig.LED_OFF;
                        break;
                    case STATUS.ON:
                        LedActive.Opacity = ConstConfig.LED_ON;
                        break;
                    case STATUS.BLINK:
                        //blocco il led su on per iniziare subito dal ON
                        LedActive.Opacity = ConstConfig.LED_ON;
                        // Calling Start on a timer the border already keeps running leaves it
                        // running. The fill restarts at LED_ON, so it can toggle in the opposite
                        // phase to the border.
                        oTimerAnimation.Start();
                        break;
                    //Altrimenti Sempre ON
                    default:
                        LedActive.Opacity = ConstConfig.LED_ON;
                        break;
                }
                // The field is stored before SetCurrentValue, so the callback that this write
                // triggers hits the early return above.
                _eStatus = value;
                this.SetCurrentValue(StatusProperty, (byte)value);
            }
        }

        public COLOR BorderColor
        {
            get
            {
                return _eBorderColor;
            }
            set
            {
                _eBorderColor = value;
                RefreshBorderColor();
                this.SetCurrentValue(BorderColorProperty, (byte)value);
            }
        }

        public STATUS BorderStatus
        {
            get
            {
                return _eBorderStatus;
            }
            // Mirrors the Status setter for the border: same early return, same shared timer. It
            // stops the timer only when the fill is not blinking.
            set
            {
                if (_eBorderStatus == value)
                    return;

                //blocco il timer
                if (_eStatus != STATUS.BLINK)
                    oTimerAnimation.Stop();

                switch (value)
                {
                    case STATUS.OFF:
                        LedBorder.Opacity = ConstConfig.LED_OFF;
                        break;
                    case STATUS.ON:
                        LedBorder.Opacity = ConstConfig.LED_ON;
                        break;
                    case STATUS.BLINK:
                        //blocco il led su on per iniziare subito dal ON
                        LedBorder.Opacity = ConstConfig.LED_ON;
                        oTimerAnimation.Start();
                        break;
                    //Altrimenti Sempre ON
                    default:
                        LedBorder.Opacity = ConstConfig.LED_ON;
                        break;
                }
                // Stored before SetCurrentValue for the same reason as in Status.
                _eBorderStatus = value;
                this.SetCurrentValue(BorderStatusProperty, (byte)value);
            }
        }

        /// <summary>
        /// Proprieta per il led quadrato
        /// </summary>
        public Boolean IsSquare
        {
            get
            {
                // Reads the dependency property rather than a field, unlike Color and Status.
                return (Boolean)this.GetValue(IsSquareProperty);
            }
            set
            {
                // A radius of 10 rounds the corners of both fill and border, and 0 makes them
                // square.
                LedActive.CornerRadius = new CornerRadius((value ? 0 : 10));
                LedBorder.CornerRadius = new CornerRadius((value ? 0 : 10));
                _bIsSquare = value;
                this.SetCurrentValue(IsSquareProperty, value);
            }
        }

        /// <summary>
        /// Proprieta per il settaggio 
        /// Flat del led
        /// </summary>
        public Boolean IsColorFlat
        {
            get
            {
                return (Boolean)this.GetValue(IsColorFlatProperty);
            }
            set
            {
                // Both brushes depend on the flat flag, so both refresh methods run after the flag
                // is stored.
                _bIsColorFlat = value;
                RefreshColor();
                RefreshBorderColor();
                this.SetCurrentValue(IsColorFlatProperty, value);
            }
        }

        /// <summary>
        /// Write-only. One value sets both the fill's margin and the border thickness on all four
        /// sides; for example, 3 gives a 3-pixel border with the fill inset by 3.
        /// </summary>
        public int LedMargin
        {
            set
            {
                LedActive.Margin = new Thickness(value);
                LedBorder.BorderThickness = new Thickness(value);
            }
        }

        public string LedText
        {
            get
            {
                return _sLedText;
            }
            set
            {
                _sLedText = value;
                // The label shows the text exactly as given.
                lblLedText.Content = value;
                this.SetCurrentValue(LedTextProperty, value);
            }
        }

        #endregion Properprietà

        #region Metodi ed Eventi

        #region Constructor
        /// <summary>
        /// InitializeComponent must come first because the setters below write to the named parts
        /// LedActive and LedBorder.
        /// </summary>
        public ControlLed()
        {
            InitializeComponent();

            Color = ControlLed.COLOR.NO_SET;
            // The status fields start at NO_SET, so assigning ON passes the early return. Both
            // parts get full opacity and the timer is not started.
            Status = ControlLed.STATUS.ON;
            BorderColor = ControlLed.COLOR.NO_SET;
            BorderStatus = ControlLed.STATUS.ON;

            //Assegnazione iniziale prima di caricare le proprieta
            this.SetCurrentValue(ColorProperty, (byte)COLOR.NO_SET);
            this.SetCurrentValue(StatusProperty, (byte)STATUS.ON);
            this.SetCurrentValue(BorderColorProperty, (byte)COLOR.NO_SET);
            this.SetCurrentValue(BorderStatusProperty, (byte)STATUS.ON);

            // AutoReset keeps Elapsed firing at every interval until Stop is called, instead of
            // firing once.
            oTimerAnimation.AutoReset = true;
            oTimerAnimation.Elapsed += new ElapsedEventHandler(oTimerAnimation_Elapsed);

            // Out of the visual tree the blink timer stops, so it no longer keeps the control
            // alive; back in the tree it starts again while the fill or the border blinks.
            this.Unloaded += (s, e) => oTimerAnimation.Stop();
            this.Loaded += (s, e) =>
            {
                // Restarts the timer only if a part is still blinking. Opacity resumes from
                // wherever it was left.
                if (_eStatus == STATUS.BLINK || _eBorderStatus == STATUS.BLINK)
                    oTimerAnimation.Start();
            };
        }

        /// <summary>
        /// Runs on a thread-pool thread, so it must not touch the visual parts itself. BeginInvoke
        /// queues UpdateLedBlink on the UI thread without waiting.
        /// </summary>
        private void oTimerAnimation_Elapsed(object sender, ElapsedEventArgs e)
        {
            Dispatcher.BeginInvoke(new UpdateUILed(UpdateLedBlink));
        }
        #endregion end Constructor

        #region Metodi di gestione Eventi
        /// <summary>
        /// Toggles between the two opacity constants by exact comparison. This works because the
        /// setters only ever assign LED_ON or LED_OFF, so a part at 1.0 goes to 0.6 and back on the
        /// next tick. A tick queued just before a status change still runs, but the BLINK checks
        /// then skip any part that has stopped blinking.
        /// </summary>
        private void UpdateLedBlink()
        {
            if (_eStatus == STATUS.BLINK)
            {
                LedActive.Opacity = (LedActive.Opacity == ConstConfig.LED_ON ? ConstConfig.LED_OFF : ConstConfig.LED_ON);
            }

            if (_eBorderStatus == STATUS.BLINK)
            {
                LedBorder.Opacity = (LedBorder.Opacity == ConstConfig.LED_ON ? ConstConfig.LED_OFF : ConstConfig.LED_ON);
            }
        }

        /// <summary>
        /// Gestisco il Mouse Down
        /// </summary>
        private void UserControl_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Raises OnClickLed with this control as sender and null event arguments. Without
            // subscribers, a click does nothing.
            if (OnClickLed != null)
                OnClickLed(this, null);
        }
        #endregion Metodi di Gestione Eventi

        #region Metodi di gestione Colore
        /// <summary>
        /// Cambio colore 
        /// </summary>
        private void RefreshColor()
        {
            // Each case loads a brush from the application resources: the Flat key as a
            // SolidColorBrush, otherwise the plain key as a RadialGradientBrush. Each cast throws
            // if the resource under that key is of another brush type. NO_SET, WHITE and any
            // unlisted value all use the white brushes.
            switch (_eColor)
            {
                case COLOR.NO_SET:
                    if (_bIsColorFlat)
                        LedActive.Background = (SolidColorBrush)Application.Current.Resources["LedFillWhiteFlat"];
                    else
                        LedActive.Background = (RadialGradientBrush)Application.Current.Resources["LedFillWhite"];
                    break;
                 
                case COLOR.RED:
                    if (_bIsColorFlat)
                        LedActive.Background = (SolidColorBrush)Application.Current.Resources["LedFillRedFlat"];
                    else
                        LedActive.Background = (RadialGradientBrush)Application.Current.Resources["LedFillRed"];
                    break;

                case COLOR.BLUE:
                    if (_bIsColorFlat)
                        LedActive.Background = (SolidColorBrush)Application.Current.Resources["LedFillBlueFlat"];
                    else
                        LedActive.Background = (RadialGradientBrush)Application.Current.Resources["LedFillBlue"];
                    break;

                case COLOR.YELLOW:
                    if (_bIsColorFlat)
                        LedActive.Background = (SolidColorBrush)Application.Current.Resources["LedFillYellowFlat"];
                    else
                        LedActive.Background = (RadialGradientBrush)Application.Current.Resources["LedFillYellow"];
                    break;


                case COLOR.GREEN:
                    if (_bIsColorFlat)
                        LedActive.Background = (SolidColorBrush)Application.Current.Resources["LedFillGreenFlat"];
                    else
                        LedActive.Background = (RadialGradientBrush)Application.Current.Resources["LedFillGreen"];
                    break;


                case COLOR.WHITE:
                    if (_bIsColorFlat)
                        LedActive.Background = (SolidColorBrush)Application.Current.Resources["LedFillWhiteFlat"];
                    else
                        LedActive.Background = (RadialGradientBrush)Application.Current.Resources["LedFillWhite"];
                    break;

                default:
                    if (_bIsColorFlat)
                        LedActive.Background = (SolidColorBrush)Application.Current.Resources["LedFillWhiteFlat"];
                    else
                        LedActive.Background = (RadialGradientBrush)Application.Current.Resources["LedFillWhite"];
                    break;
            }
         
        }

        /// <summary>
        /// Refresh del colore del bordo per i piani
        /// di impianto
        /// </summary>
        private void RefreshBorderColor()
        {
            // Colored borders reuse the fill brushes, whose gradient versions are radial. NO_SET,
            // WHITE and any unlisted value use the LedBorderWhite keys instead, whose gradient
            // version is a LinearGradientBrush.
            switch (_eBorderColor)
            {
                case COLOR.NO_SET:
                    if (_bIsColorFlat)
                        LedBorder.BorderBrush = (SolidColorBrush)Application.Current.Resources["LedBorderWhiteFlatColor"];
                    else
                        LedBorder.BorderBrush = (LinearGradientBrush)Application.Current.Resources["LedBorderWhiteColor"];
                    break;
                case COLOR.RED:
                    if (_bIsColorFlat)
                    {
                        LedBorder.BorderBrush = (SolidColorBrush)Application.Current.Resources["LedFillRedFlat"];
                    }
                    else
                        LedBorder.BorderBrush = (RadialGradientBrush)Application.Current.Resources["LedFillRed"];
                    break;

                case COLOR.BLUE:
                    if (_bIsColorFlat)
                        LedBorder.BorderBrush = (SolidColorBrush)Application.Current.Resources["LedFillBlueFlat"];
                    else
                        LedBorder.BorderBrush = (RadialGradientBrush)Application.Current.Resources["LedFillBlue"];
                    break;

                case COLOR.YELLOW:
                    if (_bIsColorFlat)
                        LedBorder.BorderBrush = (SolidColorBrush)Application.Current.Resources["LedFillYellowFlat"];
                    else
                        LedBorder.BorderBrush = (RadialGradientBrush)Application.Current.Resources["LedFillYellow"];
                    break;


                case COLOR.GREEN:
                    if (_bIsColorFlat)
                        LedBorder.BorderBrush = (SolidColorBrush)Application.Current.Resources["LedFillGreenFlat"];
                    else
                        LedBorder.BorderBrush = (RadialGradientBrush)Application.Current.Resources["LedFillGreen"];
                    break;


                case COLOR.WHITE:
                    if (_bIsColorFlat)
                        LedBorder.BorderBrush = (SolidColorBrush)Application.Current.Resources["LedBorderWhiteFlatColor"];
                    else
                        LedBorder.BorderBrush = (LinearGradientBrush)Application.Current.Resources["LedBorderWhiteColor"];
                    break;

                default:
                    if (_bIsColorFlat)
                        LedBorder.BorderBrush = (SolidColorBrush)Application.Current.Resources["LedBorderWhiteFlatColor"];
                    else
                        LedBorder.BorderBrush = (LinearGradientBrush)Application.Current.Resources["LedBorderWhiteColor"];
                    break;

            }            
        }
        #endregion Metodi di Gestione Colore

        #endregion Metodi

        #endregion INTERFACCIA Utente
    }
}
