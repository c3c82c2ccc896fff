// Small working replacement for Easy Save 3, which no registry serves. Written from the calls that
// src/ makes: each key's value is saved as JSON (System.Text.Json) in the file that the caller names,
// through the ES3Type that the type manager has for the value's type.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using ES3Internal;
using ES3Types;

public static class ES3
{
	static readonly JsonSerializerOptions indented = new JsonSerializerOptions { WriteIndented = true };

	/// <summary>
	/// A relative filePath is resolved by File against the working directory, whereas Easy Save 3
	/// places relative paths under Application.persistentDataPath.
	/// </summary>
	public static void Save<T>(string key, T value, string filePath)
	{
		var root = File.Exists(filePath) ? JsonNode.Parse(File.ReadAllText(filePath)).AsObject() : new JsonObject();
		// The value's JSON sits directly under the key, without the __type and value entries that
		// Easy Save 3 writes around each saved key.
		root[key] = ES3Writer.ToNode(value, value == null ? null : ES3TypeMgr.GetOrCreateES3Type(value.GetType()));
		File.WriteAllText(filePath, root.ToJsonString(indented));
	}

	public static void LoadInto<T>(string key, string filePath, T obj)
	{
		var root = JsonNode.Parse(File.ReadAllText(filePath)).AsObject();
		if (!root.TryGetPropertyValue(key, out var node))
			throw new KeyNotFoundException("Key \"" + key + "\" was not found in " + filePath);
		ES3TypeMgr.GetOrCreateES3Type(obj.GetType()).ReadInto<T>(new ES3Reader(node), obj);
	}
}

public class ES3Writer
{
	internal JsonNode node = new JsonObject();

	public void WriteProperty(string name, object value, ES3Type type)
	{
		node[name] = ToNode(value, type);
	}

	public void WriteProperty(string name, object value)
	{
		WriteProperty(name, value, value == null ? null : ES3TypeMgr.GetOrCreateES3Type(value.GetType()));
	}

	public void WritePropertyByRef(string name, UnityEngine.Object value)
	{
		WriteProperty(name, value, value == null ? null : new ES3RefType(value.GetType()));
	}

	public void WritePrivateField(string name, object objectContainingField)
	{
		var field = objectContainingField.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
		WriteProperty(name, field.GetValue(objectContainingField), ES3TypeMgr.GetOrCreateES3Type(field.FieldType));
	}

	internal static JsonNode ToNode(object value, ES3Type type)
	{
		if (value == null)
			return null;
		var writer = new ES3Writer();
		type.Write(value, writer);
		return writer.node;
	}
}

public class ES3Reader
{
	internal readonly JsonNode node;
	string current;

	internal ES3Reader(JsonNode node)
	{
		this.node = node;
	}

	public IEnumerable<string> Properties
	{
		get
		{
			foreach (var property in node.AsObject())
			{
				current = property.Key;
				yield return current;
			}
		}
	}

	public T Read<T>(ES3Type type)
	{
		return FromNode(node[current], type) is T value ? value : default;
	}

	public T Read<T>()
	{
		return Read<T>(ES3TypeMgr.GetOrCreateES3Type(typeof(T)));
	}

	// Values are found by key in the parsed file, so there is nothing to pass over.
	public void Skip() { }

	public void SetPrivateField(string name, object value, object objectContainingField)
	{
		objectContainingField.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(objectContainingField, value);
	}

	internal static object FromNode(JsonNode node, ES3Type type)
	{
		return node == null ? null : type.Read<object>(new ES3Reader(node));
	}
}

namespace ES3Internal
{
	[AttributeUsage(AttributeTargets.Class)]
	public class ES3PropertiesAttribute : Attribute
	{
		public readonly string[] members;

		public ES3PropertiesAttribute(params string[] members)
		{
			this.members = members;
		}
	}

	public static class ES3TypeMgr
	{
		static readonly object sync = new object();
		static Dictionary<Type, ES3Type> types;

		public static ES3Type GetOrCreateES3Type(Type type)
		{
			lock (sync)
			{
				if (types == null)
					types = CreateTypes();
				if (!types.TryGetValue(type, out var es3Type))
				{
					// Only arrays and List<T> are treated as collections; a Dictionary, Queue,
					// Stack or HashSet falls to the public-fields type, while Easy Save 3 saves
					// these as collections.
					bool collection = type.IsArray || type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>);
					types[type] = es3Type = collection ? new ES3CollectionType(type) : new ES3PublicFieldsType(type);
				}
				return es3Type;
			}
		}

		// One instance of every ES3Type in the assembly that can be made without arguments; where
		// two handle one type, the one with the higher priority is kept.
		static Dictionary<Type, ES3Type> CreateTypes()
		{
			var created = new Dictionary<Type, ES3Type>();
			foreach (var t in typeof(ES3Type).Assembly.GetTypes())
			{
				if (t.IsAbstract || !typeof(ES3Type).IsAssignableFrom(t) || t.GetConstructor(Type.EmptyTypes) == null)
					continue;
				var es3Type = (ES3Type)Activator.CreateInstance(t);
				if (!created.TryGetValue(es3Type.type, out var other) || es3Type.priority > other.priority)
					created[es3Type.type] = es3Type;
			}
			return created;
		}
	}

	// Gives each UnityEngine.Object saved by reference a random 64-bit id, and that id back the object.
	public static class ES3ReferenceMgr
	{
		/// <summary>
		/// The ids live only in these static maps, so references saved in an earlier run load as
		/// null; Easy Save 3 keeps its reference manager, with its ids, in the scene.
		/// </summary>
		static readonly Dictionary<long, UnityEngine.Object> objects = new Dictionary<long, UnityEngine.Object>();
		static readonly Dictionary<UnityEngine.Object, long> ids = new Dictionary<UnityEngine.Object, long>();

		public static long GetId(UnityEngine.Object obj)
		{
			lock (objects)
			{
				if (!ids.TryGetValue(obj, out var id))
				{
					id = Random.Shared.NextInt64();
					ids[obj] = id;
					objects[id] = obj;
				}
				return id;
			}
		}

		public static UnityEngine.Object Get(long id)
		{
			lock (objects)
				return objects.TryGetValue(id, out var obj) ? obj : null;
		}
	}
}

namespace ES3Types
{
	public abstract class ES3Type
	{
		public Type type;
		public int priority;

		protected ES3Type(Type type)
		{
			this.type = type;
		}

		public abstract void Write(object obj, ES3Writer writer);

		public abstract object Read<T>(ES3Reader reader);

		public virtual void ReadInto<T>(ES3Reader reader, object obj)
		{
			throw new NotSupportedException(type + " cannot be loaded into an existing object");
		}
	}

	// A type whose values are objects with named keys: Read makes a new one and reads into it.
	public abstract class ES3ObjectType : ES3Type
	{
		protected ES3ObjectType(Type type) : base(type) { }

		public override object Read<T>(ES3Reader reader)
		{
			var obj = Activator.CreateInstance(type);
			ReadInto<T>(reader, obj);
			return obj;
		}
	}

	public abstract class ES3ComponentType : ES3ObjectType
	{
		protected ES3ComponentType(Type type) : base(type) { }

		public abstract void WriteComponent(object obj, ES3Writer writer);

		public abstract void ReadComponent<T>(ES3Reader reader, object obj);

		public override void Write(object obj, ES3Writer writer)
		{
			WriteComponent(obj, writer);
		}

		public override void ReadInto<T>(ES3Reader reader, object obj)
		{
			ReadComponent<T>(reader, obj);
		}
	}

	public abstract class ES3ScriptableObjectType : ES3ObjectType
	{
		protected ES3ScriptableObjectType(Type type) : base(type) { }

		public abstract void WriteScriptableObject(object obj, ES3Writer writer);

		public abstract void ReadScriptableObject<T>(ES3Reader reader, object obj);

		public override void Write(object obj, ES3Writer writer)
		{
			WriteScriptableObject(obj, writer);
		}

		public override void ReadInto<T>(ES3Reader reader, object obj)
		{
			ReadScriptableObject<T>(reader, obj);
		}
	}

	// A class with no ES3Type of its own, saved as its public fields.
	public class ES3PublicFieldsType : ES3ObjectType
	{
		public ES3PublicFieldsType(Type type) : base(type) { }

		public override void Write(object obj, ES3Writer writer)
		{
			// Only public fields are written; Easy Save 3 also saves non-public fields marked with
			// [SerializeField].
			foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
				writer.WriteProperty(field.Name, field.GetValue(obj), ES3TypeMgr.GetOrCreateES3Type(field.FieldType));
		}

		public override void ReadInto<T>(ES3Reader reader, object obj)
		{
			foreach (var name in reader.Properties)
			{
				var field = type.GetField(name, BindingFlags.Public | BindingFlags.Instance);
				if (field == null)
					reader.Skip();
				else
					field.SetValue(obj, reader.Read<object>(ES3TypeMgr.GetOrCreateES3Type(field.FieldType)));
			}
		}
	}

	// An array or List<T>, saved as a JSON array; items that are UnityEngine.Objects are saved by reference.
	public class ES3CollectionType : ES3Type
	{
		readonly Type elementType;

		public ES3CollectionType(Type type) : base(type)
		{
			elementType = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
		}

		ES3Type ItemType => typeof(UnityEngine.Object).IsAssignableFrom(elementType) ? new ES3RefType(elementType) : ES3TypeMgr.GetOrCreateES3Type(elementType);

		public override void Write(object obj, ES3Writer writer)
		{
			var items = new JsonArray();
			var itemType = ItemType;
			foreach (var item in (IEnumerable)obj)
				items.Add(ES3Writer.ToNode(item, itemType));
			writer.node = items;
		}

		public override object Read<T>(ES3Reader reader)
		{
			var items = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(elementType));
			var itemType = ItemType;
			foreach (var item in reader.node.AsArray())
				items.Add(ES3Reader.FromNode(item, itemType));
			if (!type.IsArray)
				return items;
			var array = Array.CreateInstance(elementType, items.Count);
			items.CopyTo(array, 0);
			return array;
		}
	}

	// A UnityEngine.Object saved as its reference manager id; an unknown id loads as null.
	public class ES3RefType : ES3Type
	{
		public ES3RefType(Type type) : base(type) { }

		public override void Write(object obj, ES3Writer writer)
		{
			writer.node = ES3ReferenceMgr.GetId((UnityEngine.Object)obj);
		}

		public override object Read<T>(ES3Reader reader)
		{
			return ES3ReferenceMgr.Get(reader.node.GetValue<long>());
		}
	}

	// A value saved as a plain JSON value.
	public abstract class ES3ValueType<TValue> : ES3Type
	{
		protected ES3ValueType() : base(typeof(TValue)) { }

		public override void Write(object obj, ES3Writer writer)
		{
			writer.node = JsonValue.Create((TValue)obj);
		}

		public override object Read<T>(ES3Reader reader)
		{
			return reader.node.GetValue<TValue>();
		}
	}

	public class ES3Type_int : ES3ValueType<int>
	{
		public static ES3Type Instance = null;
		public ES3Type_int() { Instance = this; }
	}

	public class ES3Type_float : ES3ValueType<float>
	{
		public static ES3Type Instance = null;
		public ES3Type_float() { Instance = this; }
	}

	public class ES3Type_bool : ES3ValueType<bool>
	{
		public static ES3Type Instance = null;
		public ES3Type_bool() { Instance = this; }
	}

	public class ES3Type_string : ES3ValueType<string>
	{
		public static ES3Type Instance = null;
		public ES3Type_string() { Instance = this; }
	}

	public class ES3Type_GameObject : ES3RefType
	{
		public static ES3Type Instance = null;
		public ES3Type_GameObject() : base(typeof(UnityEngine.GameObject)) { Instance = this; }
	}

	public class ES3Type_Sprite : ES3RefType
	{
		public static ES3Type Instance = null;
		public ES3Type_Sprite() : base(typeof(UnityEngine.Sprite)) { Instance = this; }
	}

	public class ES3Type_SpriteRenderer : ES3RefType
	{
		public static ES3Type Instance = null;
		public ES3Type_SpriteRenderer() : base(typeof(UnityEngine.SpriteRenderer)) { Instance = this; }
	}
}
