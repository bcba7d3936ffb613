/*
 * Wraps an existing PropertyDescriptor so that a property grid shows translated text. Value
 * access, name, type and read-only state all go straight to the wrapped descriptor. DisplayName
 * and Description are looked up as strings through DordeVex.Language.getResource. The resource
 * table is taken from a GlobalizedPropertyAttribute on the property, or else from a
 * GlobalizedObjectAttribute on the component type. As long as fixTableName keeps the value the
 * constructor gives it, that value replaces any table found on the attributes. The Attributes
 * getter writes the same table name into each GlobalizedCategoryAttribute, so category text uses
 * the same table.
 */
namespace DordeVex {
  
  using System;
  
  using System.ComponentModel;
  using System.Reflection;
  using System.Resources;
  using System.Windows.Forms;
  
  [Serializable]
  public class GlobalizedPropertyDescriptor : PropertyDescriptor {
    /// <summary>
    /// Receives every value operation and supplies the fallback texts when a resource key is
    /// missing.
    /// </summary>
    private PropertyDescriptor basePropertyDescriptor;
    private string localizedName = "";
    private string localizedDescription = "";
    /// <summary>
    /// The constructor always leaves this non-empty. The attribute tables and the type-name
    /// fallback are used only if it is later set to "".
    /// </summary>
    public string fixTableName = "";
    public GlobalizedPropertyDescriptor(PropertyDescriptor basePropertyDescriptor, string varTableName)
           : base(basePropertyDescriptor) {
      // For example, varTableName "Card" gives "IDstudioGlobalize.CardStrings", and an empty
      // varTableName gives "IDstudioGlobalize.Strings".
      if ( varTableName != null ) fixTableName = "IDstudioGlobalize." + varTableName + "Strings";
      else fixTableName = "IDstudioGlobalize.LocalizedStrings";
		this.basePropertyDescriptor = basePropertyDescriptor;
     }

    /// <summary>
    /// Sets TableName on the GlobalizedCategoryAttribute objects found in the wrapped collection,
    /// then returns that same collection.
    /// </summary>
    public override AttributeCollection Attributes {
			get { AttributeCollection attributes = basePropertyDescriptor.Attributes;
        foreach (Attribute attr in attributes) {
          if (attr is GlobalizedCategoryAttribute) {
            GlobalizedCategoryAttribute global = (GlobalizedCategoryAttribute)attr;          
            // When fixTableName is "", the table is the component type's namespace and name, for
            // example "Singletons.Vector3".
            if (fixTableName != "") global.TableName = fixTableName;
            else global.TableName = basePropertyDescriptor.ComponentType.Namespace + "." + basePropertyDescriptor.ComponentType.Name;
          }
				}
        return attributes;
			}
		}

		public override bool CanResetValue(object component) {
			return basePropertyDescriptor.CanResetValue(component);
		}

    public override Type ComponentType {
      get {
        return basePropertyDescriptor.ComponentType;
      }
    }

    public override string DisplayName {
      get { string attributeName = "";
        string varCategory = "";
        foreach (Attribute attr in basePropertyDescriptor.Attributes) {
          // This is an exact type match, so subclasses of the attribute are ignored. If several
          // match, the last one wins. Its Name is the resource key and its Table is the table.
          if ( attr.GetType() == typeof(GlobalizedPropertyAttribute))  {
            varCategory = ((GlobalizedPropertyAttribute)attr).Name;
            attributeName = ((GlobalizedPropertyAttribute)attr).Table;
          }
        }
        // No table came from a property attribute, so the first GlobalizedObjectAttribute on the
        // component type is used. Inherited attributes count, because the second argument is true.
        if (attributeName.Length == 0) { 
          GlobalizedObjectAttribute[] globalAttrs;
          globalAttrs = (GlobalizedObjectAttribute[])(basePropertyDescriptor.ComponentType.GetCustomAttributes ( typeof(GlobalizedObjectAttribute), true));
          if (globalAttrs.Length > 0) {
            attributeName = globalAttrs[0].Table;
          }
        }
        // A non-empty fixTableName overrides whatever table the attributes gave. The type-name
        // fallback applies only when fixTableName is "".
        if (fixTableName == "") {
          if (attributeName.Length == 0 ) attributeName  = basePropertyDescriptor.ComponentType.Namespace +  "." + basePropertyDescriptor.ComponentType.Name;

        }
        else {
          if  ( fixTableName == null) attributeName = "IDstudioGlobalize.LocalizedStrings";
          else attributeName = fixTableName;
        }
        // Without a Name from the attribute, the wrapped display name itself is the resource key.
        if (varCategory.Length == 0) varCategory = basePropertyDescriptor.DisplayName;
        ResourceManager resMan = DordeVex.Language.getResource (attributeName, basePropertyDescriptor.ComponentType.Assembly );
        // A key missing from the table falls back to the untranslated display name. The result is
        // recomputed on every read.
        localizedName = resMan.GetString ( varCategory ) ?? basePropertyDescriptor.DisplayName;

        return localizedName;
			}
		}

    public override string Description {
      get { string attributeDescription = "";
      string varCategory = "";
      foreach (Attribute attr in basePropertyDescriptor.Attributes) {
        if ( attr.GetType() == typeof(GlobalizedPropertyAttribute))  {
          varCategory = ((GlobalizedPropertyAttribute)attr).Description;
          attributeDescription = ((GlobalizedPropertyAttribute)attr).Table;
        }
      }
      // Uses the same table search as DisplayName, but the key comes from the attribute's
      // Description instead of its Name.
      if (attributeDescription.Length == 0) { 
        GlobalizedObjectAttribute[] globalAttrs;
        globalAttrs = (GlobalizedObjectAttribute[]) (basePropertyDescriptor.ComponentType.GetCustomAttributes(typeof(GlobalizedObjectAttribute), true));
        if (globalAttrs.Length > 0) {
          attributeDescription = globalAttrs[0].Table;
        }
      }
      if ( fixTableName == "") {
        if (attributeDescription.Length == 0) attributeDescription  = basePropertyDescriptor.ComponentType.Namespace +  "." + basePropertyDescriptor.ComponentType.Name;

      }
      else {
        if  ( fixTableName == null) attributeDescription = "IDstudioGlobalize.LocalizedStrings";
        else attributeDescription = fixTableName;
      }
      // The default key uses the untranslated display name, for example "Width Description".
      if (varCategory.Length == 0) varCategory = basePropertyDescriptor.DisplayName + " Description" ;
      ResourceManager resMan = DordeVex.Language.getResource (attributeDescription, basePropertyDescriptor.ComponentType.Assembly );
      // A missing key yields an empty description rather than null.
      localizedDescription = resMan.GetString ( varCategory ) ?? "";
      return localizedDescription;
        }
		}

		/// <summary>
		/// Returns true for any component, whatever the wrapped descriptor would report.
		/// </summary>
		public override bool ShouldSerializeValue(object component) {
			return true;
		}

		/// <summary>
		/// GetValue, SetValue, ResetValue and CanResetValue pass the component to the wrapped
		/// descriptor unchanged.
		/// </summary>
		public override object GetValue(object component) {
			return basePropertyDescriptor.GetValue(component);
		}

		public override bool IsReadOnly {
			get {
				return basePropertyDescriptor.IsReadOnly;
			}
		}

		public override string Name {
			get {
				return basePropertyDescriptor.Name;
			}
		}

    public override Type PropertyType {
      get {
        return basePropertyDescriptor.PropertyType;
      }
		}

		public override void ResetValue(object component) {
			basePropertyDescriptor.ResetValue(component);
		}

		public override void SetValue(object component, object value) {
			basePropertyDescriptor.SetValue(component, value);
		}

  }

}
