/*
 * Receives a toolbar's Show and Hide calls as the COM sink and forwards each to its stored
 * delegate, doing nothing while that delegate is null.
 */
namespace DalraVan
{
    using System.Runtime.InteropServices;

    [ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IORWPBarEvents_SinkHelper : IORWPBarEvents
    {
        
        public IORWPBarEvents_ShowEventHandler m_ShowDelegate;
        
        public IORWPBarEvents_HideEventHandler m_HideDelegate;
        
        /// <summary>
        /// Cookie returned by Advise, which the provider passes to Unadvise when it removes this
        /// helper.
        /// </summary>
        public int m_dwCookie;
        
        public void Show()
        {
            if ((m_ShowDelegate != null))
            {
                m_ShowDelegate();
                return;
            }
        }
        
        public void Hide()
        {
            if ((m_HideDelegate != null))
            {
                m_HideDelegate();
                return;
            }
        }
        
        internal IORWPBarEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ShowDelegate = null;
            this.m_HideDelegate = null;
        }
    }
}
