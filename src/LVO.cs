using System;

public class LVO:UnityEngine.Object {
	public string uname="dummyUname";   	// IN - the username of the user (required)
	public string levelname = "dummyLeveName"; 	// IN - the level name of level
	/// <summary>
	/// Defaults to 5 stars until a real result is set.
	/// </summary>
	public int stars=5; 
	/// <summary>
	/// Stored as text rather than a number.
	/// </summary>
	public string played="111";
}
