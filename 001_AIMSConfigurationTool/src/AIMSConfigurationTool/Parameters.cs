namespace AIMSConfigurationTool
{
    public static class Parameters
    {
        /// <summary>Decimal places shown; each value is also the index of its increment (1, 0.1, 0.01, 0.001).</summary>
        public enum DecimalPoint
        {
            None = 0,
            OnePlace = 1,
            TwoPlaces = 2,
            ThreePlaces = 3
        }
    }
}
