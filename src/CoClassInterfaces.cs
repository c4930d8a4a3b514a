using System;
using System.Runtime.InteropServices;

namespace DalraVan
{
    /// <summary>
    /// Coclass interfaces: each carries the Guid of its default interface and names its class, so
    /// that "new Window()" and the like create that class. They add no members of their own.
    /// </summary>
    [ComImport, Guid("7CEEACF4-D59E-11D3-8394-00C04F7BDF10"), CoClass(typeof(WindowClass))]
    public interface Window : IORWPWindow, IORWPWindowEvents_Event
    {
    }

    [ComImport, Guid("7CEEACF1-D59E-11D3-8394-00C04F7BDF10"), CoClass(typeof(WorkspaceClass))]
    public interface Workspace : IORWPWorkspace, IORWPWorkspaceEvents_Event
    {
    }

    [ComImport, Guid("7CEEACF0-D59E-11D3-8394-00C04F7BDF10"), CoClass(typeof(WorkspacesClass))]
    public interface Workspaces : IORWPWorkspaces
    {
    }

    [ComImport, Guid("7CEEACEE-D59E-11D3-8394-00C04F7BDF10"), CoClass(typeof(ApplicationClass))]
    public interface Application : IORWPApplication, IORWPApplicationEvents_Event
    {
    }

    [ComImport, Guid("7CEEB1D5-D59E-11D3-8394-00C04F7BDF10"), CoClass(typeof(ORPComponentCreatorClass))]
    public interface ORPComponentCreator : IORPComponentCreator
    {
    }

    /// <summary>
    /// No class of the window-linking group is in the files, so this one names none.
    /// </summary>
    [ComImport, Guid("7CEEACE6-D59E-11D3-8394-00C04F7BDF10")]
    public interface ORWPWindowLinkingGroup : IORWPWindowLinkingGroup
    {
    }
}
