namespace DalraVan
{
	/// <cat>Enumeration</cat>
	/// <summary>Used to set or retreive the visibility of Window Toolbars.
	/// </summary>
	/// 
	public enum tagTOOLBARSTYLES
	{
		/// <summary>Show all toolbars</summary>
		TS_SHOW_ALL_TOOLBAR = 0,
		/// <summary>Hide all toolbars</summary>
		TS_HIDE_ALL_TOOLBAR = 1,
		/// <summary>Show the active toolbar</summary>
		TS_SHOW_ACTIVE_TOOLBAR = 2
	}
}
