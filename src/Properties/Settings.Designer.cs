namespace LN_01.Properties
{
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
  internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
  {
    private static Settings defaultInstance = ((global::LN_01.Properties.Settings) (global::System.Configuration.ApplicationSettingsBase.Synchronized(new global::LN_01.Properties.Settings())));

    public static Settings Default
    {
      get
      {
        return Settings.defaultInstance;
      }
    }
  }
}
