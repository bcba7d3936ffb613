namespace DordeVex.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
	private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
        }

	private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
        }
		
		public static Settings Default {
			get {
				return defaultInstance;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("200")]
		public int CropSize {
			get {
				return ((int)(this["CropSize"]));
			}
			set {
				this["CropSize"] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("10, 10")]
		public global::System.Drawing.Point CropPosition {
			get {
				return ((global::System.Drawing.Point)(this["CropPosition"]));
			}
			set {
				this["CropPosition"] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("10")]
		public int Bright {
			get {
				return ((int)(this["Bright"]));
			}
			set {
				this["Bright"] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("100")]
		public int Contrast {
			get {
				return ((int)(this["Contrast"]));
			}
			set {
				this["Contrast"] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("100")]
		public int Saturation {
			get {
				return ((int)(this["Saturation"]));
			}
			set {
				this["Saturation"] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public int Hue {
			get {
				return ((int)(this["Hue"]));
			}
			set {
				this["Hue"] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("219")]
		public int GridDistance {
			get {
				return ((int)(this["GridDistance"]));
			}
			set {
				this["GridDistance"] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("452")]
		public int CaptureDistance {
			get {
				return ((int)(this["CaptureDistance"]));
			}
			set {
				this["CaptureDistance"] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("595, 481")]
		public global::System.Drawing.Size CropFormSize {
			get {
				return ((global::System.Drawing.Size)(this["CropFormSize"]));
			}
			set {
				this["CropFormSize"] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("10")]
		public int SignWidth {
			get {
				return ((int)(this["SignWidth"]));
			}
			set {
				this["SignWidth"] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string SN {
			get {
				return ((string)(this["SN"]));
			}
			set {
				this["SN"] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public long ADT {
			get {
				return ((long)(this["ADT"]));
			}
			set {
				this["ADT"] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public long UD {
			get {
				return ((long)(this["UD"]));
			}
			set {
				this["UD"] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("Control")]
		public global::System.Drawing.Color BoxBackColor {
			get {
				return ((global::System.Drawing.Color)(this["BoxBackColor"]));
			}
			set {
				this["BoxBackColor"] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("AppWorkspace")]
		public global::System.Drawing.Color GridBackColor {
			get {
				return ((global::System.Drawing.Color)(this["GridBackColor"]));
			}
			set {
				this["GridBackColor"] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("ControlLight")]
		public global::System.Drawing.Color ToolbarColor {
			get {
				return ((global::System.Drawing.Color)(this["ToolbarColor"]));
			}
			set {
				this["ToolbarColor"] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("LightSteelBlue")]
		public global::System.Drawing.Color DesignBackColor {
			get {
				return ((global::System.Drawing.Color)(this["DesignBackColor"]));
			}
			set {
				this["DesignBackColor"] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("Window")]
		public global::System.Drawing.Color GridCellsColor {
			get {
				return ((global::System.Drawing.Color)(this["GridCellsColor"]));
			}
			set {
				this["GridCellsColor"] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("Control")]
		public global::System.Drawing.Color BorderColor {
			get {
				return ((global::System.Drawing.Color)(this["BorderColor"]));
			}
			set {
				this["BorderColor"] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("Black")]
		public global::System.Drawing.Color FieldTextColor {
			get {
				return ((global::System.Drawing.Color)(this["FieldTextColor"]));
			}
			set {
				this["FieldTextColor"] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("Black")]
		public global::System.Drawing.Color MenuTextColor {
			get {
				return ((global::System.Drawing.Color)(this["MenuTextColor"]));
			}
			set {
				this["MenuTextColor"] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public int SaveLog {
			get {
				return ((int)(this["SaveLog"]));
			}
			set {
				this["SaveLog"] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("True")]
		public bool SquareCrop {
			get {
				return ((bool)(this["SquareCrop"]));
			}
			set {
				this["SquareCrop"] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("False")]
		public bool OvalCrop {
			get {
				return ((bool)(this["OvalCrop"]));
			}
			set {
				this["OvalCrop"] = value;
			}
		}
	}
}
