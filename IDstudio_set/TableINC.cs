/*
 * One table in the saved layout: a name and its FieldINC array. The constructor sets the array to
 * empty, so a new table has no null list.
 */
using System.Xml.Serialization;

namespace IDstudio_set
{
	public class TableINC
	{
		private string Var_Name;
		
		private FieldINC[] Var_AllFields;
		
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
		
		public FieldINC[] AllFields
		{
			get
			{
				return this.Var_AllFields;
			}
			set
			{
				this.Var_AllFields = value;
			}
		}
		
		public TableINC()
		{
			this.Var_Name = "";
			this.Var_AllFields = new FieldINC[0];
		}
	}
}
