/*
 * Saves an array of string lists as nested JSON arrays; loading rebuilds Lists inside an array.
 */
using System.Collections.Generic;

namespace ES3Types
{
	[UnityEngine.Scripting.Preserve]
	public class ES3Type_string_Listarray : ES3CollectionType
	{
		public static ES3Type Instance = null;
		public ES3Type_string_Listarray() : base(typeof(List<string>[])){ Instance = this; }
	}
}
