/*
 * Checks the config Version against fixed inputs, and checks that a manager with a FIFO queue
 * plays notifications in order, one at a time, and raises its completion event once.
 */
using System;
using System.Reflection;
using DraviBex.ClientConfig;
using DraviBex.NotificationSystem;
using Xunit;

public class Tests
{
    /// <summary>
    /// Stores the completion callback instead of calling it, so the test decides when each
    /// notification finishes.
    /// </summary>
    class HeldNotification : INotificationBase
    {
        public Action Done;
        public void Execute(Action onExecuted) { Done = onExecuted; }
        public object Serialize() { return null; }
    }

    class FifoManager : NotificationManager
    {
        protected override void InitQueue() { Queue = new FifoNotificationsQueue(); }
    }

    [Fact]
    public void VersionIsXorOfCrcAndDefinitionsVersion()
    {
        // 0xFF XOR 0x0F clears the low four bits, leaving 0xF0.
        Assert.Equal(0xF0, new SharedConfig { SharedLogicCrc = 0xFF, DefinitionsVersion = 0x0F }.Version);
        // 0x80000001 XOR 3 is 0x80000002, which as an int is int.MinValue + 2.
        Assert.Equal(int.MinValue + 2, new SharedConfig { SharedLogicCrc = 0x80000001, DefinitionsVersion = 3 }.Version);
    }

    [Fact]
    public void ManagerPlaysNotificationsInOrderOneAtATime()
    {
        var manager = new FifoManager();
        typeof(NotificationManager).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(manager, null);
        int completed = 0;
        manager.ShowingNotificationsCompleted += () => completed++;
        var first = new HeldNotification();
        var second = new HeldNotification();
        manager.AddNotification(first);
        manager.AddNotification(second);
        manager.ShowNotifications();
        // A second ShowNotifications call while one is already showing must not start the second
        // notification, as the asserts below check.
        manager.ShowNotifications();
        Assert.NotNull(first.Done);
        Assert.Null(second.Done);
        Assert.True(manager.IsShowingNotifications);
        // Finishing the first notification starts the second, and finishing the second ends the
        // run and fires the event.
        first.Done();
        Assert.NotNull(second.Done);
        second.Done();
        Assert.False(manager.IsShowingNotifications);
        Assert.Equal(1, completed);
    }
}
