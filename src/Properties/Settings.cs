using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;

namespace NormalToHeightGUI.Properties
{
	[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.5.0.0")]
	internal sealed class Settings : ApplicationSettingsBase {
		
		private static Settings defaultInstance = (Settings)Synchronized(new Settings());
		
		public static Settings Default {
			get {
				return defaultInstance;
			}
		}
		
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("1")]
		public decimal Scale {
			get {
				return (decimal)this["Scale"];
			}
			set {
				this["Scale"] = value;
			}
		}
		
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("4096")]
		public int NumPasses {
			get {
				return (int)this["NumPasses"];
			}
			set {
				this["NumPasses"] = value;
			}
		}
		
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("1")]
		public decimal NormalScale {
			get {
				return (decimal)this["NormalScale"];
			}
			set {
				this["NormalScale"] = value;
			}
		}
		
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("75")]
		public int MaxStepHeight {
			get {
				return (int)this["MaxStepHeight"];
			}
			set {
				this["MaxStepHeight"] = value;
			}
		}
		
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("False")]
		public bool Normalise {
			get {
				return (bool)this["Normalise"];
			}
			set {
				this["Normalise"] = value;
			}
		}
		
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("0")]
		public int MappingX {
			get {
				return (int)this["MappingX"];
			}
			set {
				this["MappingX"] = value;
			}
		}
		
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("1")]
		public int MappingY {
			get {
				return (int)this["MappingY"];
			}
			set {
				this["MappingY"] = value;
			}
		}
		
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("2")]
		public int MappingZ {
			get {
				return (int)this["MappingZ"];
			}
			set {
				this["MappingZ"] = value;
			}
		}
		
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		public string NormalMap {
			get {
				return (string)this["NormalMap"];
			}
			set {
				this["NormalMap"] = value;
			}
		}
		
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		public string Mask {
			get {
				return (string)this["Mask"];
			}
			set {
				this["Mask"] = value;
			}
		}
		
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("711, 588")]
		public Size WindowSize {
			get {
				return (Size)this["WindowSize"];
			}
			set {
				this["WindowSize"] = value;
			}
		}
		
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("0")]
		public int ZRange {
			get {
				return (int)this["ZRange"];
			}
			set {
				this["ZRange"] = value;
			}
		}
		
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("0")]
		public int EdgeMode {
			get {
				return (int)this["EdgeMode"];
			}
			set {
				this["EdgeMode"] = value;
			}
		}
		
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("False")]
		public bool ShowLog {
			get {
				return (bool)this["ShowLog"];
			}
			set {
				this["ShowLog"] = value;
			}
		}
	}
}
