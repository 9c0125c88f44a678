// The stand-in for the Welririx host framework: components, their collections and the assets.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Welririx.AssetManagement.UsageArea;
using Welririx.Core.Data;
using Welririx.Security.Kernel;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>A component of the host's database (here the in-memory store).</summary>
	public interface IComponent
	{
		bool AutoLoad { get; set; }
		bool ProcessCollectionsRecursively { get; set; }
		Welririx.Core.Result LoadByKey();
		Welririx.Core.Result LoadByID();
		Welririx.Core.Result Load();
		Welririx.Core.Result Add();
		Welririx.Core.Result Update();
		Welririx.Core.Result Delete();
	}
}

namespace Welririx.Core.Business
{
	public interface IBaseAsset
	{
		string ID { get; set; }
		int AssetKey { get; set; }
	}

	public interface IAsset : IBaseAsset, IComponent
	{
		ComponentCollection CPLXLinkComponents { get; }
		Result AddAsset();
	}

	/// <summary>
	/// A stored component. Its row holds its read-write scalar properties and those of the
	/// components it refers to, by dotted path; its collections are stored as rows of their own.
	/// </summary>
	public abstract class Component : IComponent
	{
		internal int StoreKey;
		internal string OwnerTag;

		public bool AutoLoad { get; set; } = true;
		public bool ProcessCollectionsRecursively { get; set; }
		public User CurrentUser { get; set; }

		/// <summary>The integer property that holds the key the store gives; null when hidden.</summary>
		protected virtual string KeyField { get { return null; } }

		/// <summary>The dotted paths that <see cref="Load"/> matches a stored row by.</summary>
		protected virtual string[] KeyFields { get { return new string[0]; } }

		internal int Key
		{
			get { return KeyField != null ? Converter.CastToInt(PropertyPath.Get(this, KeyField)) : StoreKey; }
			set
			{
				StoreKey = value;
				if (KeyField != null) PropertyPath.Set(this, KeyField, value);
			}
		}

		public virtual Result LoadByKey()
		{
			return LoadFrom(DataStore.Rows(GetType()).FirstOrDefault(r => r.Key == Key), "key " + Key);
		}

		public virtual Result LoadByID()
		{
			object id = PropertyPath.Get(this, "ID");
			return LoadFrom(DataStore.Rows(GetType()).FirstOrDefault(r => DataStore.Same(r.Get("ID"), id)), "ID " + id);
		}

		public virtual Result Load()
		{
			var values = KeyFields.ToDictionary(f => f, f => PropertyPath.Get(this, f));
			return LoadFrom(DataStore.Rows(GetType()).FirstOrDefault(r => values.All(v => DataStore.Same(r.Get(v.Key), v.Value))),
				string.Join(", ", values.Select(v => v.Key + "=" + v.Value)));
		}

		public virtual Result Add()
		{
			Key = DataStore.NextKey(GetType());
			DataStore.Save(this);
			return SaveCollections();
		}

		public virtual Result Update()
		{
			if (!DataStore.Rows(GetType()).Any(r => r.Key == Key))
				return Result.Failed(GetType().Name + " " + Key + " is not stored");
			DataStore.Save(this);
			return SaveCollections();
		}

		public virtual Result Delete()
		{
			return DataStore.Remove(GetType(), Key) ? Result.Success : Result.NoDataFound(GetType().Name + " " + Key);
		}

		internal Result LoadFrom(DataStore.Row row, string what)
		{
			if (row == null)
				return Result.NoDataFound(GetType().Name + " " + what);
			Restore(row);
			return Result.Success;
		}

		internal void Restore(DataStore.Row row)
		{
			foreach (var value in row.Values)
				PropertyPath.Set(this, value.Key, value.Value);
			Key = row.Key;
			OwnerTag = row.OwnerTag;
			foreach (var c in Collections())
				c.Value.LoadOwned(this, Tag(c.Key));
		}

		private Result SaveCollections()
		{
			Result result = Result.Success;
			if (!ProcessCollectionsRecursively) return result;
			foreach (var c in Collections())
			{
				foreach (Component child in c.Value.OfType<Component>().ToList())
				{
					child.OwnerTag = Tag(c.Key);
					child.SetParent(this);
					result += child.StoreKey == 0 ? child.Add() : child.Update();
				}
			}
			return result;
		}

		private string Tag(string property)
		{
			return GetType().FullName + "#" + Key + "." + property;
		}

		private IEnumerable<KeyValuePair<string, ComponentCollection>> Collections()
		{
			foreach (PropertyInfo p in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
				if (typeof(ComponentCollection).IsAssignableFrom(p.PropertyType) && p.GetIndexParameters().Length == 0)
				{
					var c = p.GetValue(this, null) as ComponentCollection;
					if (c != null) yield return new KeyValuePair<string, ComponentCollection>(p.Name, c);
				}
		}

		/// <summary>Points each empty property that can hold the owner at it.</summary>
		internal void SetParent(Component owner)
		{
			foreach (PropertyInfo p in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
				if (p.CanWrite && p.CanRead && p.GetIndexParameters().Length == 0 && !p.PropertyType.IsValueType
					&& p.PropertyType != typeof(string) && p.PropertyType.IsInstanceOfType(owner) && p.GetValue(this, null) == null)
					p.SetValue(this, owner, null);
		}
	}

	/// <summary>Components of one kind: a grid's rows, or a component's collection.</summary>
	public class ComponentCollection : Component, IEnumerable
	{
		private readonly List<IComponent> items = new List<IComponent>();

		/// <summary>The kind of component the collection holds, where it loads its own.</summary>
		protected virtual Type ItemType { get { return null; } }

		public int Count { get { return items.Count; } }

		public IComponent this[int index] { get { return items[index]; } }

		public virtual Result Add(IComponent component)
		{
			items.Add(component);
			return Result.Success;
		}

		public virtual Result Remove(IComponent component)
		{
			return items.Remove(component) ? Result.Success : Result.NoDataFound("row");
		}

		internal IComponent NewItem()
		{
			return (IComponent) Activator.CreateInstance(ItemType);
		}

		public void Clear()
		{
			items.Clear();
		}

		public IEnumerator GetEnumerator()
		{
			return items.GetEnumerator();
		}

		/// <summary>Fills the collection with the stored rows of its kind that fit all the operatives.</summary>
		public Result LoadWhere(DBOperativeCollection operatives)
		{
			Clear();
			foreach (DataStore.Row row in DataStore.Search(ItemType, operatives))
				items.Add(row.Create());
			return Result.Success;
		}

		public override Result Add()
		{
			Result result = Result.Success;
			foreach (IComponent c in items.ToList()) result += c.Add();
			return result;
		}

		public override Result Update()
		{
			Result result = Result.Success;
			foreach (Component c in items.OfType<Component>().ToList()) result += c.StoreKey == 0 ? c.Add() : c.Update();
			return result;
		}

		internal void LoadOwned(Component owner, string tag)
		{
			Clear();
			foreach (DataStore.Row row in DataStore.Owned(tag))
			{
				Component child = row.Create();
				child.SetParent(owner);
				items.Add(child);
			}
		}
	}

	public class ComponentCollection<T> : ComponentCollection where T : Component
	{
		protected override Type ItemType { get { return typeof(T); } }
	}

	/// <summary>An asset: the component behind a complex or a usage area.</summary>
	public abstract class Asset : Component, IAsset
	{
		private readonly ComponentCollection noLinks = new ComponentCollection();

		public string ID { get; set; }
		public int AssetKey { get; set; }
		public string Description { get; set; }
		public int AssetType { get; set; }

		protected override string KeyField { get { return "AssetKey"; } }

		public virtual ComponentCollection CPLXLinkComponents { get { return noLinks; } }

		public Result AddAsset()
		{
			return Add();
		}
	}

	/// <summary>A link between an asset and a component type.</summary>
	public abstract class LinkComponent : Component
	{
		public Result DeleteLinkComponent()
		{
			return Delete();
		}
	}
}
