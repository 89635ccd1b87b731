// Stand-in for VS2015LightTheme of the DockPanelSuite.ThemeVS2015 package, which is not served here.
// DockPanelSuite 3.1.1 throws on DockContent.Show while DockPanel.Theme is its internal default, and
// holds no public theme. This one takes the default's factories as they are: it draws no themed tabs
// or captions, so panels are opened from the module list.
namespace WeifenLuo.WinFormsUI.Docking
{
    public class VS2015LightTheme : ThemeBase
    {
        public VS2015LightTheme()
        {
            DockPanelExtender source = new DockPanel().Theme.Extender;
            foreach (var property in typeof(DockPanelExtender).GetProperties())
                if (property.CanWrite)
                    property.SetValue(Extender, property.GetValue(source, null), null);
        }
    }
}
