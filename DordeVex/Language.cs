using System;
using System.Text;
using System.Resources;	// for ComponentResourceManager class
using System.Runtime.InteropServices;	// for Marshal.PtrToStructure 구조체 선언
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.IO.Compression;
using System.Security.Cryptography;
using System.DirectoryServices.AccountManagement;
using System.Security.Principal;
using System.Drawing.Imaging;
using System.Management;
using System.ComponentModel;

namespace DordeVex
{
	public partial class Language
	{
		public const string FILENAME_SCANPLUS4_XML = "ScanPlus4.xml";
		public const string SCANPLUS4 = "SCANPLUS4";
		public const string STUDIO = "STUDIO";

		/// <summary>
		/// The resource table of that name in the given assembly.
		/// </summary>
		public static ResourceManager getResource(string table, System.Reflection.Assembly assembly)
		{
			return new ResourceManager(table, assembly);
		}
	}

	/// <summary>
	/// Stores only the resource name, description and table for one property. All three start as
	/// "", so unset values read as empty, never null.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
	[Serializable]
	public class GlobalizedPropertyAttribute : Attribute
	{
		public GlobalizedPropertyAttribute(string name)
		{
			resourceName = name;
		}

		public string Description
		{
			get
			{
				return this.resourceDescription;
			}
			set
			{
				this.resourceDescription = value;
			}
		}

		public string Name
		{
			get
			{
				return this.resourceName;
			}
			set
			{
				this.resourceName = value;
			}
		}

		public string Table
		{
			get
			{
				return this.resourceTable;
			}
			set
			{
				this.resourceTable = value;
			}
		}

		private string resourceName = "";
		private string resourceDescription = "";
		private string resourceTable = "";
	}

	/// <summary>
	/// The table is fixed when the attribute is built, since Table has no setter.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	[Serializable]
	public class GlobalizedObjectAttribute : Attribute
	{
		public string Table
		{
			get
			{
				return this.resourceTable;
			}
		}

		public GlobalizedObjectAttribute(string table)
		{
			resourceTable = table;
		}

		private string resourceTable = "";
	}

	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
	[Serializable]
	internal sealed class GlobalizedCategoryAttribute : System.ComponentModel.CategoryAttribute
	{
		public string TableName
		{
			get
			{
				return table;
			}
			set
			{
				table = value;
			}
		}

		public GlobalizedCategoryAttribute()
		{
		}

		public GlobalizedCategoryAttribute(string category)
			: base(category)
		{
		}

		/// <summary>
		/// CategoryAttribute calls this the first time Category is read. The "DummyResource"
		/// fallback applies only if TableName was set to null, because the field starts as "".
		/// </summary>
		protected override string GetLocalizedString(string name)
		{
			if (table == null)
				table = "DummyResource";
			System.Resources.ResourceManager resmgr = new System.Resources.ResourceManager(table, System.Reflection.Assembly.GetExecutingAssembly());

			try
			{
				string msg = resmgr.GetString(name);
				return msg;
			}
			catch (Exception)
			{
				// If the resource cannot be found, the key itself is returned. A null from
				// GetString leaves the base class showing the unlocalized category.
				return name;
			}
		}

		private string table = "";
	} //class GlobalizedCategoryAttribute
} //namespace DordeVex
