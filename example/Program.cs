/*
 * Prints the config version, then runs a manager with a FIFO queue over one notification per
 * argument, or over two defaults when there are no arguments.
 */
using System;
using System.Reflection;
using DraviBex.ClientConfig;
using DraviBex.NotificationSystem;

// 0x80000001 XOR 3 is 0x80000002, which prints as -2147483646.
var config = new SharedConfig { SharedLogicCrc = 0x80000001, DefinitionsVersion = 3 };
Console.WriteLine($"Version: {config.Version}");

// The engine's part: create the component and send it Awake.
var manager = new ConsoleNotificationManager();
// Awake is non-public, so it is reached by reflection; if it is renamed, GetMethod returns null
// and Invoke throws.
typeof(NotificationManager).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(manager, null);
manager.ShowingNotificationsCompleted += () => Console.WriteLine("All notifications shown");
foreach (var text in args.Length > 0 ? args : new[] { "Welcome", "Daily reward" })
    manager.AddNotification(new ConsoleNotification(text));
manager.ShowNotifications();

class ConsoleNotificationManager : NotificationManager
{
    protected override void InitQueue()
    {
        Queue = new FifoNotificationsQueue();
    }
}

class ConsoleNotification(string text) : INotificationBase
{
    public void Execute(Action onExecuted)
    {
        Console.WriteLine(text);
        // Calling onExecuted after printing lets the manager move on to the next notification.
        onExecuted();
    }
    public object Serialize()
    {
        return text;
    }
}
