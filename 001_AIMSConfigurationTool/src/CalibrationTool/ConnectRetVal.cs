namespace CalibrationTool
{
	/// <summary>
	/// Result of Form1.ConnectRobot. Connected means the robot was found but its drives could not be
	/// listed.
	/// </summary>
	public enum ConnectRetVal
	{
		Success = 0,
		Connected = 1,
		Failed = 2
	}
}
