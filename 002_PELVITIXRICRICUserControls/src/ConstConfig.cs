/*
 * Holds the opacity levels and the blink interval used by the LED control.
 */
namespace PELVITIX.RIC.RICUserControls
{
    internal class ConstConfig
    {
        public const double LED_ON = 1.0;
        public const double LED_OFF = 0.6;
        public const double LED_TIMER_BLINK = 1000;
    }
}
