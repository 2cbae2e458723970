namespace App.Resources
{
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.4.0.0")]
	internal sealed class AppSettings : global::System.Configuration.ApplicationSettingsBase
	{
		public static AppSettings GetInstance()
		{
			return defaultInstance;
		}

		private static AppSettings defaultInstance = (AppSettings)global::System.Configuration.ApplicationSettingsBase.Synchronized(new AppSettings());
	}
}
