/*
 * Exercises three generated helpers and prints one console line for each: whether a thread-safe
 * object provider returns the same instance twice on one thread and on a second thread, whether
 * the settings accessor returns MySettings.Default and is synchronized, and whether the resource
 * manager finds a resource set.
 */
namespace ReuxablesLegacy.Example
{
    internal static class Program
    {
        private static void Main()
        {
            var provider = new global::ReuxablesLegacy.My.MyProject.ThreadSafeObjectProvider<global::System.Text.StringBuilder>();
            var first = provider.GetInstance;
            global::System.Text.StringBuilder other = null;
            // The lambda captures other, so the instance fetched on the worker thread lands in
            // this local for comparison with first.
            var thread = new global::System.Threading.Thread(() => other = provider.GetInstance);
            thread.Start();
            // Join blocks until the worker has finished, so other is assigned before the
            // comparison reads it.
            thread.Join();
            global::System.Console.WriteLine("ThreadSafeObjectProvider: same on one thread: {0}; same on a second thread: {1}",
                ReferenceEquals(first, provider.GetInstance), ReferenceEquals(first, other));
            var settings = global::ReuxablesLegacy.My.MySettingsProperty.Settings;
            global::System.Console.WriteLine("Settings: is MySettings.Default: {0}; synchronized: {1}",
                ReferenceEquals(settings, global::ReuxablesLegacy.MySettings.Default), settings.IsSynchronized);
            // With createIfNotExists true and tryParents false, only the invariant-culture set is
            // loaded, with no parent fallback; null here means that set is missing.
            var set = global::ReuxablesLegacy.My.Resources.Resources.ResourceManager.GetResourceSet(global::System.Globalization.CultureInfo.InvariantCulture, true, false);
            global::System.Console.WriteLine("Resources: ReuxablesLegacy.Resources found: {0}", set != null);
        }
    }
}
