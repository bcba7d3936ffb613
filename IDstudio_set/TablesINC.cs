/*
 * Holds the layout's tables as an array under DatabaseTable. The constructor starts it empty, and
 * XmlSerializer writes each TableINC with its fields beneath it.
 */
using System.Xml.Serialization;

namespace IDstudio_set
{
	public class TablesINC
	{
		private string Var_Name;
		
		private TableINC[] Var_TableInDatabase;
		
		public string Name
		{
			get
			{
				return this.Var_Name;
			}
			set
			{
				this.Var_Name = value;
			}
		}
		
		public TableINC[] DatabaseTable
		{
			get
			{
				return this.Var_TableInDatabase;
			}
			set
			{
				this.Var_TableInDatabase = value;
			}
		}

        public TablesINC()
		{
			this.Var_Name = "";
			this.Var_TableInDatabase = new TableINC[0];
		}
	}
}
