/*
 * Stand-in for the VSTO runtime (Microsoft.Office.Tools, Microsoft.Office.Tools.Ribbon,
 * Microsoft.VisualStudio.Tools.Applications.Runtime, Microsoft.VisualStudio.Tools.Office), which
 * no registry here serves: the members that the add-in calls, and AddInRuntime, which does the
 * runtime's part: it starts the add-in's entry point, creates its ribbons and raises their Load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StartupObjectAttribute : Attribute
    {
        public StartupObjectAttribute(int index) { }
    }

    public interface IEntryPoint
    {
        void Initialize(IServiceProvider hostContext);
        void InitializeDataBindings();
        void FinishInitialization();
        void OnShutdown();
    }

    /// <summary>Cached data of a document; an add-in has none, so AddIn.DataHost is null.</summary>
    public interface ICachedDataProvider
    {
        bool IsCacheInitialized { get; }
        void FillCachedData(object hostItem);
        void StartCaching(object hostItem, string memberName);
        void StopCaching(object hostItem, string memberName);
        bool IsCached(object hostItem, string memberName);
        bool NeedsFill(object hostItem, string memberName);
    }

    /// <summary>Loads an add-in as the runtime does when the host starts it, and stops it.</summary>
    public static class AddInRuntime
    {
        public static readonly List<OfficeRibbon> Ribbons = new List<OfficeRibbon>();
        static IEntryPoint entryPoint;

        public static void Start(Assembly addIn, IServiceProvider host)
        {
            Type startup = addIn.GetTypes().First(t => t.IsDefined(typeof(StartupObjectAttribute), false));
            entryPoint = (IEntryPoint)Activator.CreateInstance(startup);
            entryPoint.Initialize(host);
            entryPoint.InitializeDataBindings();
            entryPoint.FinishInitialization();
            foreach (Type t in addIn.GetTypes().Where(t => typeof(OfficeRibbon).IsAssignableFrom(t) && !t.IsAbstract))
                Ribbons.Add((OfficeRibbon)Activator.CreateInstance(t));
            LoadRibbons();
        }

        /// <summary>What Office does when it loads the ribbon UI: raises each ribbon's Load.</summary>
        public static void LoadRibbons()
        {
            foreach (OfficeRibbon ribbon in Ribbons) ribbon.OnLoad();
        }

        public static void Stop()
        {
            entryPoint.OnShutdown();
        }
    }
}

namespace Microsoft.VisualStudio.Tools.Office
{
    public interface IOfficeEntryPoint { }
}

namespace Microsoft.Office.Tools
{
    public class AddIn : IEntryPoint
    {
        public event EventHandler Startup;
        public event EventHandler Shutdown;

        /// <summary>
        /// Both arguments are ignored by this stub.
        /// </summary>
        public AddIn(string primaryCookie, string identifier) { }

        protected IServiceProvider HostContext { get; private set; }
        protected IServiceProvider ItemProvider { get { return HostContext; } }
        protected ICachedDataProvider DataHost { get { return null; } }

        /// <summary>
        /// The cookie is ignored, and the host's GetService gives an object only for the
        /// Application type, so any other type yields null here.
        /// </summary>
        protected T GetHostItem<T>(Type type, string cookie) { return (T)HostContext.GetService(type); }

        protected virtual void Initialize() { }
        protected virtual void InitializeDataBindings() { }
        protected virtual void FinishInitialization() { }
        protected virtual void OnShutdown() { if (Shutdown != null) Shutdown(this, EventArgs.Empty); }
        protected void OnStartup() { if (Startup != null) Startup(this, EventArgs.Empty); }
        protected void BeginInit() { }
        protected void EndInit() { }

        void IEntryPoint.Initialize(IServiceProvider hostContext) { HostContext = hostContext; Initialize(); }
        void IEntryPoint.InitializeDataBindings() { InitializeDataBindings(); }
        void IEntryPoint.FinishInitialization() { FinishInitialization(); }
        void IEntryPoint.OnShutdown() { OnShutdown(); }
    }

    /// <summary>The add-in's task panes; it shows none.</summary>
    public class CustomTaskPaneCollection : IDisposable
    {
        public CustomTaskPaneCollection(IServiceProvider itemProvider, IServiceProvider hostContext, string primaryCookie, object container, string identifier) { }
        public void BeginInit() { }
        public void EndInit() { }
        public void Dispose() { }
    }

    /// <summary>The add-in's smart tags; it has none.</summary>
    public class SmartTagCollection : CustomTaskPaneCollection
    {
        /// <summary>
        /// Deriving from CustomTaskPaneCollection is this stub's shortcut; in VSTO the two
        /// collections are unrelated types.
        /// </summary>
        public SmartTagCollection(IServiceProvider itemProvider, IServiceProvider hostContext, string primaryCookie, object container, string identifier)
            : base(itemProvider, hostContext, primaryCookie, container, identifier) { }
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public class RibbonUIEventArgs : EventArgs { }
    public class RibbonControlEventArgs : EventArgs { }

    public abstract class RibbonComponent
    {
        public string Name { get; set; }
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }
    }

    public abstract class OfficeRibbon : RibbonComponent
    {
        public readonly List<RibbonTab> Tabs = new List<RibbonTab>();
        public string RibbonType { get; set; }
        public event EventHandler<RibbonUIEventArgs> Load;

        internal void OnLoad() { if (Load != null) Load(this, new RibbonUIEventArgs()); }
    }

    public class RibbonReadOnlyCollection
    {
        public T GetRibbon<T>() where T : OfficeRibbon { return AddInRuntime.Ribbons.OfType<T>().FirstOrDefault(); }
    }

    /// <summary>One control; a group, menu or split button holds others in Items.</summary>
    public class RibbonControl : RibbonComponent
    {
        /// <summary>
        /// Every control gets Items here, so Find and Print can walk any control; in VSTO a plain
        /// RibbonControl has no Items, only containers such as groups and menus do.
        /// </summary>
        public readonly List<RibbonControl> Items = new List<RibbonControl>();
        public string Label { get; set; }
        public string KeyTip { get; set; }
        public string ScreenTip { get; set; }
        public string SuperTip { get; set; }
        public string OfficeImageId { get; set; }
        public string ImageName { get; set; }
        public bool ShowImage { get; set; }
        public Microsoft.Office.Core.RibbonControlSize ControlSize { get; set; }
        public bool Visible { get; set; }
        public bool Enabled { get; set; }
        public event EventHandler<RibbonControlEventArgs> Click;

        public RibbonControl() { Visible = true; Enabled = true; }

        /// <summary>What Office does when the user presses the control.</summary>
        public virtual void PerformClick() { if (Click != null) Click(this, new RibbonControlEventArgs()); }
    }

    public class RibbonTab : RibbonControl { public List<RibbonControl> Groups { get { return Items; } } }
    public class RibbonGroup : RibbonControl { }
    public class RibbonButton : RibbonControl { }
    public class RibbonMenu : RibbonControl { }
    public class RibbonSplitButton : RibbonControl { }
    public class RibbonSeparator : RibbonControl { }

    public class RibbonCheckBox : RibbonControl
    {
        public bool Checked { get; set; }
        public override void PerformClick() { Checked = !Checked; base.PerformClick(); }
    }
}
