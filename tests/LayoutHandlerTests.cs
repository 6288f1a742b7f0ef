/*
 * Checks the layout table that views share: each test writes text into a memory stream the way the
 * dock manager saves, stores it under a name, then reads back what loading that name returns. The
 * constructor's fresh Hashtable keeps one test's entries out of the next.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using DockManagerTest.ViewModel;
using Xunit;

namespace DockManagerTest.Tests
{
    public class LayoutHandlerTests
    {
        private const string Layout = "<?xml version=\"1.0\" encoding=\"utf-8\"?><layout><pane name=\"NorthContentPane\" /></layout>";

        /// <summary>
        /// As App startup does, each test starts with an empty table.
        /// </summary>
        public LayoutHandlerTests()
        {
            LayoutHandler.Layouts = new Hashtable();
        }

        /// <summary>
        /// Writes as XamDockManager.SaveLayout does: UTF-8 with a byte order mark, left at the end.
        /// </summary>
        private static MemoryStream Written(string text)
        {
            var ms = new MemoryStream();
            var sw = new StreamWriter(ms, Encoding.UTF8);
            sw.Write(text);
            // Without Flush the bytes stay in the writer's buffer and the stream is empty; the
            // writer is not disposed, since that would close the stream.
            sw.Flush();
            return ms;
        }

        private static string Read(MemoryStream stream)
        {
            // StreamReader detects the UTF-8 byte order mark, so the mark is absent from the
            // string compared with Layout.
            return new StreamReader(stream).ReadToEnd();
        }

        [Fact]
        public void LayoutSavedByOneViewLoadsInTheNext()
        {
            LayoutHandler.SaveLayout(Written(Layout), "OneLayout");

            Assert.True(LayoutHandler.Layouts.ContainsKey("OneLayout"));
            // The saved stream sits at its end, yet the loaded one must read from its start.
            Assert.Equal(Layout, Read(LayoutHandler.LoadLayout("OneLayout")));
        }

        [Fact]
        public void SecondSaveUnderANameReplacesTheFirst()
        {
            LayoutHandler.SaveLayout(Written("first"), "OneLayout");
            LayoutHandler.SaveLayout(Written("second"), "OneLayout");

            Assert.Equal("second", Read(LayoutHandler.LoadLayout("OneLayout")));
        }

        [Fact]
        public void NullNameStoresNothing()
        {
            LayoutHandler.SaveLayout(Written(Layout), null);

            Assert.Empty(LayoutHandler.Layouts);
        }

        [Fact]
        public void LoadingANameNeverSavedThrows()
        {
            Assert.Throws<NullReferenceException>(() => LayoutHandler.LoadLayout("OneLayout"));
        }
    }
}
