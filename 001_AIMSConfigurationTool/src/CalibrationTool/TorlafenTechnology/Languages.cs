namespace TorlafenTechnology
{
	/// <summary>
	/// The languages of Form1's list, numbered by list index plus one; 0 means none was chosen.
	/// </summary>
	public enum Languages : uint
	{
		English = 1,
		Spanish = 2,
		German = 3,
		French = 4,
		Italian = 5,
		Japanese = 6,
		Korean = 7,
		ChineseSimp = 8,
		ChineseTrad = 9
	}
}
