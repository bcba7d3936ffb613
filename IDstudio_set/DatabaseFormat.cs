/*
 * Names a database layout and holds its table tree, which is the nested part of the settings that
 * XmlSerializer writes and reads.
 */
using System.Xml.Serialization;

namespace IDstudio_set
{
	public class DatabaseFormat
	{
		private string Var_Name;

        private TablesINC Var_AllTables = new TablesINC();
		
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

        public TablesINC AllTables
        {
            get { return Var_AllTables; }
            set { Var_AllTables = value; }
        }

		public DatabaseFormat()
		{
			this.Var_Name = "";
        }
	}
}
