namespace DalraVan
{
	/// <cat>Enumeration</cat>
	/// <summary>Window Caption Styles.Used by the IORWPWindow.TitleBarVisible.
	/// </summary>
	/// <seealso cref="IORWPWindow.TitleBarVisible"/>
	/// 
	public enum tagCAPTIONSTYLES
	{
		/// <summary>Show Selected Captions</summary>
		CS_SHOW_SELECTED_CAPTIONS = 0,
		/// <summary>Show Active Captions</summary>
		CS_SHOW_ACTIVE_CAPTIONS = 1,
		/// <summary>Hide All Captions</summary>
		CS_HIDE_ALL_CAPTIONS = 2
	}
}
