/*
 * Acts as the COM sink for macro-bar data events: each interface method forwards its arguments
 * unchanged to the matching public delegate field and does nothing when that field is null. The
 * internal constructor clears the cookie and all eight delegate fields, so a fresh helper ignores
 * every event until a delegate is assigned. Code in this assembly then fills in the fields it
 * needs.
 */
namespace DalraVan
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// FHidden hides the class in type libraries, and ClassInterfaceType.None generates no class
    /// interface, so COM reaches the class only through IORWPMacroBarDataEvents.
    /// </summary>
    [TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IORWPMacroBarDataEvents_SinkHelper : IORWPMacroBarDataEvents
    {
        
        /// <summary>
        /// Each delegate field holds at most one delegate instance, which may itself be multicast,
        /// and invoking it runs its handlers in order.
        /// </summary>
        public IORWPMacroBarDataEvents_CurrentMacroChangedEventHandler m_CurrentMacroChangedDelegate;
        
        public IORWPMacroBarDataEvents_MacroEnteredEventHandler m_MacroEnteredDelegate;
        
        public IORWPMacroBarDataEvents_SymbolContextChangedEventHandler m_SymbolContextChangedDelegate;
        
        public IORWPMacroBarDataEvents_MacroErrorEventHandler m_MacroErrorDelegate;
        
        public IORWPMacroBarDataEvents_MacroOptionsChangedEventHandler m_MacroOptionsChangedDelegate;
        
        public IORWPMacroBarDataEvents_HistoryChangedEventHandler m_HistoryChangedDelegate;
        
        public IORWPMacroBarDataEvents_SymbolContextChangedWithGroupEventHandler m_SymbolContextChangedWithGroupDelegate;
        
        public IORWPMacroBarDataEvents_WindowLinkingGroupSymbolContextChangedEventHandler m_WindowLinkingGroupSymbolContextChangedDelegate;
        
        /// <summary>
        /// Cookie for this helper's connection, kept so that the connection can be unadvised later.
        /// </summary>
        public int m_dwCookie;
        
        public void CurrentMacroChanged(string macro)
        {
            if ((m_CurrentMacroChangedDelegate != null))
            {
                m_CurrentMacroChangedDelegate(macro);
                return;
            }
        }
        
        /// <summary>
        /// The result code is forwarded as an int without interpretation.
        /// </summary>
        public void MacroEntered(string macro, int result)
        {
            if ((m_MacroEnteredDelegate != null))
            {
                m_MacroEnteredDelegate(macro, result);
                return;
            }
        }
        
        /// <summary>
        /// Symbol and interval arrive as untyped objects and are handed on without casting.
        /// </summary>
        public void SymbolContextChanged(object symbol, object interval)
        {
            if ((m_SymbolContextChangedDelegate != null))
            {
                m_SymbolContextChangedDelegate(symbol, interval);
                return;
            }
        }
        
        /// <summary>
        /// The token offset and length are unsigned and passed through exactly as the COM caller
        /// supplied them.
        /// </summary>
        public void MacroError(string macro, uint tokenOffset, uint tokenLength, string message)
        {
            if ((m_MacroErrorDelegate != null))
            {
                m_MacroErrorDelegate(macro, tokenOffset, tokenLength, message);
                return;
            }
        }
        
        public void MacroOptionsChanged(object options)
        {
            if ((m_MacroOptionsChangedDelegate != null))
            {
                m_MacroOptionsChangedDelegate(options);
                return;
            }
        }
        
        /// <summary>
        /// The history change type is a plain int, forwarded without any check on its value.
        /// </summary>
        public void HistoryChanged(int type)
        {
            if ((m_HistoryChangedDelegate != null))
            {
                m_HistoryChangedDelegate(type);
                return;
            }
        }
        
        /// <summary>
        /// Group and symbol are both strings here, unlike SymbolContextChanged, which passes
        /// objects.
        /// </summary>
        public void SymbolContextChangedWithGroup(string group, string symbol)
        {
            if ((m_SymbolContextChangedWithGroupDelegate != null))
            {
                m_SymbolContextChangedWithGroupDelegate(group, symbol);
                return;
            }
        }
        
        /// <summary>
        /// The group and interval arrive as untyped COM objects. The enum values pass through
        /// without any range check.
        /// </summary>
        public void WindowLinkingGroupSymbolContextChanged(object group, ETSSymbolContextChange change, EORWindowLinkingLinkType linkType, string symbol, object interval)
        {
            if ((m_WindowLinkingGroupSymbolContextChangedDelegate != null))
            {
                m_WindowLinkingGroupSymbolContextChangedDelegate(group, change, linkType, symbol, interval);
                return;
            }
        }
        
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create helpers, and every
        /// field starts cleared.
        /// </summary>
        internal IORWPMacroBarDataEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_CurrentMacroChangedDelegate = null;
            this.m_MacroEnteredDelegate = null;
            this.m_SymbolContextChangedDelegate = null;
            this.m_MacroErrorDelegate = null;
            this.m_MacroOptionsChangedDelegate = null;
            this.m_HistoryChangedDelegate = null;
            this.m_SymbolContextChangedWithGroupDelegate = null;
            this.m_WindowLinkingGroupSymbolContextChangedDelegate = null;
        }
    }
}
