namespace LN_01.Properties
{
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  internal class Resources
  {
    private static global::System.Resources.ResourceManager resourceMan;
    private static global::System.Globalization.CultureInfo resourceCulture;

    internal Resources()
    {
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager
    {
      get
      {
        if (object.ReferenceEquals(Resources.resourceMan, null))
        {
          global::System.Resources.ResourceManager resourceManager = new global::System.Resources.ResourceManager("LN_01.Properties.Resources", typeof (Resources).Assembly);
          Resources.resourceMan = resourceManager;
        }
        return Resources.resourceMan;
      }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Globalization.CultureInfo Culture
    {
      get
      {
        return Resources.resourceCulture;
      }
      set
      {
        Resources.resourceCulture = value;
      }
    }

    internal static global::System.Drawing.Bitmap plan_prg5
    {
      get
      {
        object obj = Resources.ResourceManager.GetObject("plan-prg5", Resources.resourceCulture);
        return (global::System.Drawing.Bitmap) obj;
      }
    }
  }
}
