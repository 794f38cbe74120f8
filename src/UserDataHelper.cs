/*
 * Reads integer user settings from PlayerPrefs through a shared instance.
 */
using UnityEngine;

namespace UserData
{
	public class UserDataHelper
	{
		public static UserDataHelper Instatce = new UserDataHelper();

		public int GetIntUserDataByKey(string key)
		{
			return PlayerPrefs.GetInt(key);
		}
	}
}
