using System.Windows;
using PELVITIX.RIC.RICUserControls.UserControls;

namespace RICExample
{
    /// <summary>Hosts one of each control; a click on a fuel lamp of the toggle switch moves the lever.</summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            Lever.SwitchStatus = SWITCH_LED_STATUS.STATUS_PETROL;
            Lever.GasRequestLedTotal = SWITCH_GAS_LED_STATUS.GAS_OFF;
            LeverRSA.GasRequestLed1RSA = SWITCH_GAS_LED_STATUS.GAS_ON;
            Toggle.OnSwitch_Change += (sender, e) => Lever.SwitchStatus = Lever.SwitchStatus == SWITCH_LED_STATUS.STATUS_GAS
                ? SWITCH_LED_STATUS.STATUS_PETROL : SWITCH_LED_STATUS.STATUS_GAS;
        }
    }
}
