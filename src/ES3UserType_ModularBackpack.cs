/*
 * Saves and restores a ModularBackpack component's gridParent GameObject and its eight
 * SpriteRenderer fields through Easy Save 3. The renderers are the top, left, right and bottom
 * renderers, three decal renderers and a background renderer. WriteComponent emits each one under
 * its field name, and ReadComponent matches those names back to fields. The name strings in the
 * attribute, the writer and the switch must therefore stay identical. All of these fields are
 * Unity object references, so they go through ES3Type_GameObject and ES3Type_SpriteRenderer.
 */
using UnityEngine;
using ES3Internal;

namespace ES3Types
{
	/// <summary>
	/// The property list names nine members in the order WriteComponent writes them. A new renderer
	/// field needs an entry here, a WriteProperty call and a case in ReadComponent.
	/// </summary>
	[ES3PropertiesAttribute("gridParent", "topRenderer", "leftRenderer", "rightRenderer", "bottomRenderer", "leftDecalRenderer", "rightDecalRenderer", "bottomDecalRenderer", "backgroundRenderer")]
	[UnityEngine.Scripting.Preserve]
	public class ES3UserType_ModularBackpack : ES3ComponentType
	{
		public static ES3Type Instance = null;
		public ES3UserType_ModularBackpack() : base(typeof(ModularBackpack)){ Instance = this; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (ModularBackpack)obj;
			
			writer.WriteProperty("gridParent", instance.gridParent, ES3Type_GameObject.Instance);
			// All eight renderer fields share ES3Type_SpriteRenderer.Instance, and each Read below
			// uses that same instance, so the format read matches the format written. There is no
			// top decal renderer: only left, right and bottom have one.
			writer.WriteProperty("topRenderer", instance.topRenderer, ES3Type_SpriteRenderer.Instance);
			writer.WriteProperty("leftRenderer", instance.leftRenderer, ES3Type_SpriteRenderer.Instance);
			writer.WriteProperty("rightRenderer", instance.rightRenderer, ES3Type_SpriteRenderer.Instance);
			writer.WriteProperty("bottomRenderer", instance.bottomRenderer, ES3Type_SpriteRenderer.Instance);
			writer.WriteProperty("leftDecalRenderer", instance.leftDecalRenderer, ES3Type_SpriteRenderer.Instance);
			writer.WriteProperty("rightDecalRenderer", instance.rightDecalRenderer, ES3Type_SpriteRenderer.Instance);
			writer.WriteProperty("bottomDecalRenderer", instance.bottomDecalRenderer, ES3Type_SpriteRenderer.Instance);
			writer.WriteProperty("backgroundRenderer", instance.backgroundRenderer, ES3Type_SpriteRenderer.Instance);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (ModularBackpack)obj;
			// Each case replaces the renderer reference already on the component with the one it
			// reads. Names absent from the data leave their renderer untouched.
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "gridParent":
						instance.gridParent = reader.Read<UnityEngine.GameObject>(ES3Type_GameObject.Instance);
						break;
					case "topRenderer":
						instance.topRenderer = reader.Read<UnityEngine.SpriteRenderer>(ES3Type_SpriteRenderer.Instance);
						break;
					case "leftRenderer":
						instance.leftRenderer = reader.Read<UnityEngine.SpriteRenderer>(ES3Type_SpriteRenderer.Instance);
						break;
					case "rightRenderer":
						instance.rightRenderer = reader.Read<UnityEngine.SpriteRenderer>(ES3Type_SpriteRenderer.Instance);
						break;
					case "bottomRenderer":
						instance.bottomRenderer = reader.Read<UnityEngine.SpriteRenderer>(ES3Type_SpriteRenderer.Instance);
						break;
					case "leftDecalRenderer":
						instance.leftDecalRenderer = reader.Read<UnityEngine.SpriteRenderer>(ES3Type_SpriteRenderer.Instance);
						break;
					case "rightDecalRenderer":
						instance.rightDecalRenderer = reader.Read<UnityEngine.SpriteRenderer>(ES3Type_SpriteRenderer.Instance);
						break;
					case "bottomDecalRenderer":
						instance.bottomDecalRenderer = reader.Read<UnityEngine.SpriteRenderer>(ES3Type_SpriteRenderer.Instance);
						break;
					case "backgroundRenderer":
						instance.backgroundRenderer = reader.Read<UnityEngine.SpriteRenderer>(ES3Type_SpriteRenderer.Instance);
						break;
					default:
						reader.Skip();
						break;
				}
			}
		}
	}
}
