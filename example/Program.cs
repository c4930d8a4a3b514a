// Adds two handlers to a platform window's events, with stubs/ standing in for the platform,
// raises both events as the platform would, and removes the handlers again.
using System;
using DalraVan;
using DalraVan.Stubs;

class Program
{
    static void Main()
    {
        var window = new PlatformObject();
        var events = PlatformObject.Events<IORWPWindowEvents_Event>(window);

        IORWPWindowEvents_BeforeCloseEventHandler beforeClose = (ref bool cancel) =>
        {
            Console.WriteLine("BeforeClose: Cancel came in as " + cancel + ", the handler sets it");
            cancel = true;
        };
        IORWPWindowEvents_ResizeEventHandler resize = resizeType => Console.WriteLine("Resize: type " + resizeType);
        events.add_BeforeClose(beforeClose);
        events.add_Resize(resize);

        bool closeCancelled = false;
        window.Raise<IORWPWindowEvents>(sink => sink.BeforeClose(ref closeCancelled));
        window.Raise<IORWPWindowEvents>(sink => sink.Resize(2));
        Console.WriteLine("Cancel back at the platform: " + closeCancelled);

        events.remove_BeforeClose(beforeClose);
        events.remove_Resize(resize);
        var point = window.Point<IORWPWindowEvents>();
        Console.WriteLine("Sinks advised: " + point.Advised + "; connection point released: " + (point.References == 0));
    }
}
