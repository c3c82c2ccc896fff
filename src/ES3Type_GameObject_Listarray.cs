/*
 * Saves an array of GameObject lists as nested JSON arrays, with each GameObject stored as a
 * reference id.
 */
using System.Collections.Generic;
using UnityEngine;

namespace ES3Types
{
	[UnityEngine.Scripting.Preserve]
	public class ES3Type_GameObject_Listarray : ES3CollectionType
	{
		public static ES3Type Instance = null;
		public ES3Type_GameObject_Listarray() : base(typeof(List<GameObject>[])){ Instance = this; }
	}
}
