/*
 * Declares the managed event surfaces for the six source interfaces named in the attributes:
 * platform, application, workspace, window, bar and macro-bar data. Each interface is only a list
 * of add_ and remove_ pairs, one pair per event, and each pair takes a delegate named after its
 * source interface and event. Events with the same name on different interfaces therefore use
 * different delegate types. The coclass interfaces Application, Workspace and Window inherit three
 * of these interfaces, and ApplicationClass implements the application one with extern methods.
 */
using System;
using System.Runtime.InteropServices;

namespace DalraVan
{
    /// <summary>
    /// Each _Event interface joins a source interface to its event provider: when a COM object
    /// is cast to it, the runtime creates the provider over that object and forwards each add_
    /// and remove_ call to it.
    /// </summary>
    [ComEventInterface(typeof(IORWPlatformEvents), typeof(IORWPlatformEvents_EventProvider)), ComVisible(false)]
    public interface IORWPlatformEvents_Event
    {
        /// <summary>
        /// Each pair takes one delegate type for both add_ and remove_. A handler added with one
        /// delegate instance is removed by passing that same instance, as the example does with its
        /// window handlers.
        /// </summary>
        void add_ApplicationCreated(IORWPlatformEvents_ApplicationCreatedEventHandler handler);
        void remove_ApplicationCreated(IORWPlatformEvents_ApplicationCreatedEventHandler handler);
        void add_ApplicationClosed(IORWPlatformEvents_ApplicationClosedEventHandler handler);
        void remove_ApplicationClosed(IORWPlatformEvents_ApplicationClosedEventHandler handler);
        void add_PlatformBeforeQuit(IORWPlatformEvents_PlatformBeforeQuitEventHandler handler);
        void remove_PlatformBeforeQuit(IORWPlatformEvents_PlatformBeforeQuitEventHandler handler);
        void add_PlatformOnQuit(IORWPlatformEvents_PlatformOnQuitEventHandler handler);
        void remove_PlatformOnQuit(IORWPlatformEvents_PlatformOnQuitEventHandler handler);
        void add_OptionsChanged(IORWPlatformEvents_OptionsChangedEventHandler handler);
        void remove_OptionsChanged(IORWPlatformEvents_OptionsChangedEventHandler handler);
        void add_EntitlementsChanged(IORWPlatformEvents_EntitlementsChangedEventHandler handler);
        void remove_EntitlementsChanged(IORWPlatformEvents_EntitlementsChangedEventHandler handler);
        void add_CustomSessionChanged(IORWPlatformEvents_CustomSessionChangedEventHandler handler);
        void remove_CustomSessionChanged(IORWPlatformEvents_CustomSessionChangedEventHandler handler);
        void add_BeforeWorkOffline(IORWPlatformEvents_BeforeWorkOfflineEventHandler handler);
        void remove_BeforeWorkOffline(IORWPlatformEvents_BeforeWorkOfflineEventHandler handler);
        /// <summary>
        /// ApplicationActivate here takes IORWPlatformEvents_ApplicationActivateEventHandler.
        /// IORWPApplicationEvents_Event below has an event of the same name that takes
        /// IORWPApplicationEvents_ApplicationActivateEventHandler instead. A lambda converts to
        /// either type, but a variable of one type cannot be passed to the other.
        /// </summary>
        void add_ApplicationActivate(IORWPlatformEvents_ApplicationActivateEventHandler handler);
        void remove_ApplicationActivate(IORWPlatformEvents_ApplicationActivateEventHandler handler);
        void add_CustomizationChanged(IORWPlatformEvents_CustomizationChangedEventHandler handler);
        void remove_CustomizationChanged(IORWPlatformEvents_CustomizationChangedEventHandler handler);
        void add_FireBarCloseBehaviorChanged(IORWPlatformEvents_FireBarCloseBehaviorChangedEventHandler handler);
        void remove_FireBarCloseBehaviorChanged(IORWPlatformEvents_FireBarCloseBehaviorChangedEventHandler handler);
        void add_VisualManagerChanged(IORWPlatformEvents_VisualManagerChangedEventHandler handler);
        void remove_VisualManagerChanged(IORWPlatformEvents_VisualManagerChangedEventHandler handler);
        void add_ToolbarReload(IORWPlatformEvents_ToolbarReloadEventHandler handler);
        void remove_ToolbarReload(IORWPlatformEvents_ToolbarReloadEventHandler handler);
        void add_PopupCloseAll(IORWPlatformEvents_PopupCloseAllEventHandler handler);
        void remove_PopupCloseAll(IORWPlatformEvents_PopupCloseAllEventHandler handler);
    }

    /// <summary>
    /// The application surface has 24 pairs, and it is the one ApplicationClass implements with its
    /// extern add_ and remove_ methods. Its workspace and window events carry a Workspace or Window
    /// prefix, so they do not clash with the unprefixed names on the workspace and window
    /// interfaces below.
    /// </summary>
    [ComEventInterface(typeof(IORWPApplicationEvents), typeof(IORWPApplicationEvents_EventProvider)), ComVisible(false)]
    public interface IORWPApplicationEvents_Event
    {
        void add_WorkspaceCreated(IORWPApplicationEvents_WorkspaceCreatedEventHandler handler);
        void remove_WorkspaceCreated(IORWPApplicationEvents_WorkspaceCreatedEventHandler handler);
        void add_WorkspaceOpen(IORWPApplicationEvents_WorkspaceOpenEventHandler handler);
        void remove_WorkspaceOpen(IORWPApplicationEvents_WorkspaceOpenEventHandler handler);
        void add_WorkspaceBeforeClose(IORWPApplicationEvents_WorkspaceBeforeCloseEventHandler handler);
        void remove_WorkspaceBeforeClose(IORWPApplicationEvents_WorkspaceBeforeCloseEventHandler handler);
        void add_WorkspaceBeforeSave(IORWPApplicationEvents_WorkspaceBeforeSaveEventHandler handler);
        void remove_WorkspaceBeforeSave(IORWPApplicationEvents_WorkspaceBeforeSaveEventHandler handler);
        void add_WorkspaceRename(IORWPApplicationEvents_WorkspaceRenameEventHandler handler);
        void remove_WorkspaceRename(IORWPApplicationEvents_WorkspaceRenameEventHandler handler);
        void add_WorkspaceBeforePrint(IORWPApplicationEvents_WorkspaceBeforePrintEventHandler handler);
        void remove_WorkspaceBeforePrint(IORWPApplicationEvents_WorkspaceBeforePrintEventHandler handler);
        void add_WorkspaceActivate(IORWPApplicationEvents_WorkspaceActivateEventHandler handler);
        void remove_WorkspaceActivate(IORWPApplicationEvents_WorkspaceActivateEventHandler handler);
        void add_WorkspaceDeactivate(IORWPApplicationEvents_WorkspaceDeactivateEventHandler handler);
        void remove_WorkspaceDeactivate(IORWPApplicationEvents_WorkspaceDeactivateEventHandler handler);
        void add_WorkspaceDestroying(IORWPApplicationEvents_WorkspaceDestroyingEventHandler handler);
        void remove_WorkspaceDestroying(IORWPApplicationEvents_WorkspaceDestroyingEventHandler handler);
        /// <summary>
        /// WindowActivate and the window events after it also appear on IORWPWorkspaceEvents_Event
        /// with the same names. Each interface has its own delegate types, so a handler is typed
        /// for the one interface it is added through.
        /// </summary>
        void add_WindowActivate(IORWPApplicationEvents_WindowActivateEventHandler handler);
        void remove_WindowActivate(IORWPApplicationEvents_WindowActivateEventHandler handler);
        void add_WindowDeactivate(IORWPApplicationEvents_WindowDeactivateEventHandler handler);
        void remove_WindowDeactivate(IORWPApplicationEvents_WindowDeactivateEventHandler handler);
        void add_WindowBeforeClose(IORWPApplicationEvents_WindowBeforeCloseEventHandler handler);
        void remove_WindowBeforeClose(IORWPApplicationEvents_WindowBeforeCloseEventHandler handler);
        void add_WindowNew(IORWPApplicationEvents_WindowNewEventHandler handler);
        void remove_WindowNew(IORWPApplicationEvents_WindowNewEventHandler handler);
        void add_WindowResize(IORWPApplicationEvents_WindowResizeEventHandler handler);
        void remove_WindowResize(IORWPApplicationEvents_WindowResizeEventHandler handler);
        void add_WindowBeforePrint(IORWPApplicationEvents_WindowBeforePrintEventHandler handler);
        void remove_WindowBeforePrint(IORWPApplicationEvents_WindowBeforePrintEventHandler handler);
        void add_ApplicationBeforeQuit(IORWPApplicationEvents_ApplicationBeforeQuitEventHandler handler);
        void remove_ApplicationBeforeQuit(IORWPApplicationEvents_ApplicationBeforeQuitEventHandler handler);
        void add_ApplicationOnQuit(IORWPApplicationEvents_ApplicationOnQuitEventHandler handler);
        void remove_ApplicationOnQuit(IORWPApplicationEvents_ApplicationOnQuitEventHandler handler);
        void add_ApplicationActivate(IORWPApplicationEvents_ApplicationActivateEventHandler handler);
        void remove_ApplicationActivate(IORWPApplicationEvents_ApplicationActivateEventHandler handler);
        void add_WindowCopy(IORWPApplicationEvents_WindowCopyEventHandler handler);
        void remove_WindowCopy(IORWPApplicationEvents_WindowCopyEventHandler handler);
        void add_ApplicationSave(IORWPApplicationEvents_ApplicationSaveEventHandler handler);
        void remove_ApplicationSave(IORWPApplicationEvents_ApplicationSaveEventHandler handler);
        void add_WindowDestroying(IORWPApplicationEvents_WindowDestroyingEventHandler handler);
        void remove_WindowDestroying(IORWPApplicationEvents_WindowDestroyingEventHandler handler);
        void add_ControlBarPropertyChanged(IORWPApplicationEvents_ControlBarPropertyChangedEventHandler handler);
        void remove_ControlBarPropertyChanged(IORWPApplicationEvents_ControlBarPropertyChangedEventHandler handler);
        void add_ControlBarAction(IORWPApplicationEvents_ControlBarActionEventHandler handler);
        void remove_ControlBarAction(IORWPApplicationEvents_ControlBarActionEventHandler handler);
        /// <summary>
        /// OnUICommandInvoked closes the list. ApplicationClass declares its pairs in this same
        /// order, which makes the two lists easy to compare when one of them changes.
        /// </summary>
        void add_OnUICommandInvoked(IORWPApplicationEvents_OnUICommandInvokedEventHandler handler);
        void remove_OnUICommandInvoked(IORWPApplicationEvents_OnUICommandInvokedEventHandler handler);
    }

    /// <summary>
    /// Workspace events, reached by casting a Workspace object, for example the one
    /// get_WorkspaceFromID returns, since Workspace inherits this interface. The first eight pairs
    /// have unprefixed names; the last seven carry a Window prefix.
    /// </summary>
    [ComEventInterface(typeof(IORWPWorkspaceEvents), typeof(IORWPWorkspaceEvents_EventProvider)), ComVisible(false)]
    public interface IORWPWorkspaceEvents_Event
    {
        void add_Open(IORWPWorkspaceEvents_OpenEventHandler handler);
        void remove_Open(IORWPWorkspaceEvents_OpenEventHandler handler);
        void add_BeforeClose(IORWPWorkspaceEvents_BeforeCloseEventHandler handler);
        void remove_BeforeClose(IORWPWorkspaceEvents_BeforeCloseEventHandler handler);
        void add_BeforeSave(IORWPWorkspaceEvents_BeforeSaveEventHandler handler);
        void remove_BeforeSave(IORWPWorkspaceEvents_BeforeSaveEventHandler handler);
        void add_Rename(IORWPWorkspaceEvents_RenameEventHandler handler);
        void remove_Rename(IORWPWorkspaceEvents_RenameEventHandler handler);
        void add_BeforePrint(IORWPWorkspaceEvents_BeforePrintEventHandler handler);
        void remove_BeforePrint(IORWPWorkspaceEvents_BeforePrintEventHandler handler);
        void add_Activate(IORWPWorkspaceEvents_ActivateEventHandler handler);
        void remove_Activate(IORWPWorkspaceEvents_ActivateEventHandler handler);
        void add_Deactivate(IORWPWorkspaceEvents_DeactivateEventHandler handler);
        void remove_Deactivate(IORWPWorkspaceEvents_DeactivateEventHandler handler);
        void add_Destroying(IORWPWorkspaceEvents_DestroyingEventHandler handler);
        void remove_Destroying(IORWPWorkspaceEvents_DestroyingEventHandler handler);
        void add_WindowActivate(IORWPWorkspaceEvents_WindowActivateEventHandler handler);
        void remove_WindowActivate(IORWPWorkspaceEvents_WindowActivateEventHandler handler);
        void add_WindowDeactivate(IORWPWorkspaceEvents_WindowDeactivateEventHandler handler);
        void remove_WindowDeactivate(IORWPWorkspaceEvents_WindowDeactivateEventHandler handler);
        void add_WindowBeforeClose(IORWPWorkspaceEvents_WindowBeforeCloseEventHandler handler);
        void remove_WindowBeforeClose(IORWPWorkspaceEvents_WindowBeforeCloseEventHandler handler);
        void add_WindowNew(IORWPWorkspaceEvents_WindowNewEventHandler handler);
        void remove_WindowNew(IORWPWorkspaceEvents_WindowNewEventHandler handler);
        void add_WindowResize(IORWPWorkspaceEvents_WindowResizeEventHandler handler);
        void remove_WindowResize(IORWPWorkspaceEvents_WindowResizeEventHandler handler);
        void add_WindowBeforePrint(IORWPWorkspaceEvents_WindowBeforePrintEventHandler handler);
        void remove_WindowBeforePrint(IORWPWorkspaceEvents_WindowBeforePrintEventHandler handler);
        void add_WindowDestroying(IORWPWorkspaceEvents_WindowDestroyingEventHandler handler);
        void remove_WindowDestroying(IORWPWorkspaceEvents_WindowDestroyingEventHandler handler);
    }

    /// <summary>
    /// Window events, inherited by the Window coclass interface. The example adds BeforeClose and
    /// Resize through this interface, which it gets from PlatformObject.Events, and removes both
    /// before it inspects the connection point.
    /// </summary>
    [ComEventInterface(typeof(IORWPWindowEvents), typeof(IORWPWindowEvents_EventProvider)), ComVisible(false)]
    public interface IORWPWindowEvents_Event
    {
        void add_Open(IORWPWindowEvents_OpenEventHandler handler);
        void remove_Open(IORWPWindowEvents_OpenEventHandler handler);
        /// <summary>
        /// The BeforeClose handler takes its flag by ref. When raising the event, the example
        /// passes its closeCancelled variable by ref and prints it afterwards to show the value the
        /// handler wrote back.
        /// </summary>
        void add_BeforeClose(IORWPWindowEvents_BeforeCloseEventHandler handler);
        void remove_BeforeClose(IORWPWindowEvents_BeforeCloseEventHandler handler);
        void add_BeforePrint(IORWPWindowEvents_BeforePrintEventHandler handler);
        void remove_BeforePrint(IORWPWindowEvents_BeforePrintEventHandler handler);
        void add_Activate(IORWPWindowEvents_ActivateEventHandler handler);
        void remove_Activate(IORWPWindowEvents_ActivateEventHandler handler);
        void add_Deactivate(IORWPWindowEvents_DeactivateEventHandler handler);
        void remove_Deactivate(IORWPWindowEvents_DeactivateEventHandler handler);
        /// <summary>
        /// The Resize handler receives a single argument. The example raises the event with 2 and
        /// only prints the value.
        /// </summary>
        void add_Resize(IORWPWindowEvents_ResizeEventHandler handler);
        void remove_Resize(IORWPWindowEvents_ResizeEventHandler handler);
        void add_Closed(IORWPWindowEvents_ClosedEventHandler handler);
        void remove_Closed(IORWPWindowEvents_ClosedEventHandler handler);
        void add_JoinGroup(IORWPWindowEvents_JoinGroupEventHandler handler);
        void remove_JoinGroup(IORWPWindowEvents_JoinGroupEventHandler handler);
        void add_QuitGroup(IORWPWindowEvents_QuitGroupEventHandler handler);
        void remove_QuitGroup(IORWPWindowEvents_QuitGroupEventHandler handler);
    }

    /// <summary>
    /// Bar events, with only the Show and Hide pairs. None of the coclass interfaces declared in
    /// CoClassInterfaces.cs inherits this interface, the macro-bar one below or the platform one,
    /// so a caller casts the COM object to them directly.
    /// </summary>
    [ComEventInterface(typeof(IORWPBarEvents), typeof(IORWPBarEvents_EventProvider)), ComVisible(false)]
    public interface IORWPBarEvents_Event
    {
        void add_Show(IORWPBarEvents_ShowEventHandler handler);
        void remove_Show(IORWPBarEvents_ShowEventHandler handler);
        void add_Hide(IORWPBarEvents_HideEventHandler handler);
        void remove_Hide(IORWPBarEvents_HideEventHandler handler);
    }

    /// <summary>
    /// Macro-bar data events, eight pairs. SymbolContextChanged and SymbolContextChangedWithGroup
    /// are separate events with separate delegate types, so adding a handler through one pair does
    /// not add it through the other.
    /// </summary>
    [ComEventInterface(typeof(IORWPMacroBarDataEvents), typeof(IORWPMacroBarDataEvents_EventProvider)), ComVisible(false)]
    public interface IORWPMacroBarDataEvents_Event
    {
        void add_CurrentMacroChanged(IORWPMacroBarDataEvents_CurrentMacroChangedEventHandler handler);
        void remove_CurrentMacroChanged(IORWPMacroBarDataEvents_CurrentMacroChangedEventHandler handler);
        void add_MacroEntered(IORWPMacroBarDataEvents_MacroEnteredEventHandler handler);
        void remove_MacroEntered(IORWPMacroBarDataEvents_MacroEnteredEventHandler handler);
        void add_SymbolContextChanged(IORWPMacroBarDataEvents_SymbolContextChangedEventHandler handler);
        void remove_SymbolContextChanged(IORWPMacroBarDataEvents_SymbolContextChangedEventHandler handler);
        void add_MacroError(IORWPMacroBarDataEvents_MacroErrorEventHandler handler);
        void remove_MacroError(IORWPMacroBarDataEvents_MacroErrorEventHandler handler);
        void add_MacroOptionsChanged(IORWPMacroBarDataEvents_MacroOptionsChangedEventHandler handler);
        void remove_MacroOptionsChanged(IORWPMacroBarDataEvents_MacroOptionsChangedEventHandler handler);
        void add_HistoryChanged(IORWPMacroBarDataEvents_HistoryChangedEventHandler handler);
        void remove_HistoryChanged(IORWPMacroBarDataEvents_HistoryChangedEventHandler handler);
        void add_SymbolContextChangedWithGroup(IORWPMacroBarDataEvents_SymbolContextChangedWithGroupEventHandler handler);
        void remove_SymbolContextChangedWithGroup(IORWPMacroBarDataEvents_SymbolContextChangedWithGroupEventHandler handler);
        void add_WindowLinkingGroupSymbolContextChanged(IORWPMacroBarDataEvents_WindowLinkingGroupSymbolContextChangedEventHandler handler);
        void remove_WindowLinkingGroupSymbolContextChanged(IORWPMacroBarDataEvents_WindowLinkingGroupSymbolContextChangedEventHandler handler);
    }
}
