/*
 * xUnit tests for the same three helpers: a per-thread provider must repeat its instance on one
 * thread but give a different non-null one on another, the settings accessor must return the
 * synchronized MySettings.Default, and the resource manager must load the invariant resource set.
 */
using Xunit;

namespace ReuxablesLegacy.Tests
{
    public class MyTests
    {
        /// <summary>
        /// Empty type, so instances can be compared only by reference.
        /// </summary>
        private class Item
        {
        }

        [Fact]
        public void GetInstanceKeepsOneInstancePerThread()
        {
            var provider = new global::ReuxablesLegacy.My.MyProject.ThreadSafeObjectProvider<Item>();
            Item first = provider.GetInstance;
            Assert.Same(first, provider.GetInstance);
            Item other = null;
            var thread = new global::System.Threading.Thread(() => other = provider.GetInstance);
            thread.Start();
            // Join ensures the worker's assignment to other has happened before the assertions
            // read it.
            thread.Join();
            Assert.NotNull(other);
            Assert.NotSame(first, other);
        }

        [Fact]
        public void SettingsIsTheSynchronizedDefault()
        {
            Assert.Same(global::ReuxablesLegacy.MySettings.Default, global::ReuxablesLegacy.My.MySettingsProperty.Settings);
            Assert.True(global::ReuxablesLegacy.My.MySettingsProperty.Settings.IsSynchronized);
        }

        [Fact]
        public void ResourceManagerFindsTheEmbeddedResources()
        {
            var resources = global::ReuxablesLegacy.My.Resources.Resources.ResourceManager;
            // tryParents is false, so a parent culture's set cannot make this pass.
            Assert.NotNull(resources.GetResourceSet(global::System.Globalization.CultureInfo.InvariantCulture, true, false));
        }
    }
}
