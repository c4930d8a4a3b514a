namespace DalraVan
{
    /// <summary>
    /// Enumerations that the interfaces take but whose values no file names: each is empty, and a
    /// caller passes the platform's own numbers, cast to the enum.
    /// </summary>
    public enum EORWindowCapabilities
    {
    }

    public enum ETSSymbolContextChange
    {
    }

    public enum EORWindowLinkingLinkType
    {
    }

    public enum EORShowCmd
    {
    }
}
