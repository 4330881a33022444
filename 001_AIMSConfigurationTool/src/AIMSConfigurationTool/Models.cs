namespace AIMSConfigurationTool
{
    /// <summary>The device families, in the order of FormMain's model list.</summary>
    public enum Models
    {
        COMS,
        SIG
    }
}
