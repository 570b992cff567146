/*
 * Checks how the activity hands out its screen objects. Each of the 18 codes gives one cached
 * instance until it is disposed, maps to its own display page and renders more than five controls.
 * Numbered repeat instances are cached per index and kept apart from the plain instance. An
 * unknown code throws and adds one message.
 */
using System;
using System.Linq;
using System.Xml;
using Ramco.VW.RT.Web.Core;
using Xunit;

namespace empinauempin.Tests
{
    public class ActivityTests
    {
        /// <summary>
        /// The last code, zepimains5mlempl, is the zoom screen; the loop below gives it its
        /// parent's context before it renders, and every other code renders on its own.
        /// </summary>
        static readonly string[] Codes =
        {
            "empinauthepselem1", "empinauthmaempawrd", "empinauthmaempcomp", "empinauthmaempin1", "empinauthmaempmmbr",
            "empinauthmaempqual", "empinauthmaemprwrd", "empinauthmaempseco", "empinauthmaemptrcd", "empinauthmoautawrd",
            "empinauthmoautcomp", "empinauthmoautmmbr", "empinauthmoautprim", "empinauthmoautqual", "empinauthmoautrwrd",
            "empinauthmoautseco", "empinauthmoauttrcd", "zepimains5mlempl",
        };

        [Fact]
        public void EveryScreenIsHandedOutOnceAndRendersItsControls()
        {
            var host = Session.Start();
            foreach (string code in Codes)
            {
                IILBO screen = host.Activity.GetILBO(code);
                // Asking twice for the same code must give the very same object, so the activity
                // keeps one instance per code until DisposeILBO.
                Assert.Same(screen, host.Activity.GetILBO(code));
                // For an empty tab name the page is the activity name, an underscore and the code,
                // e.g. empinauempin_empinauthmaempawrd.htm.
                Assert.Equal("empinauempin_" + code + ".htm", screen.GetDisplayURL(""));
                if (code == "zepimains5mlempl")
                {
                    // The zoom screen renders the grid of the screen that launched it.
                    var parent = (IContext)screen;
                    // These values are set before GetScreenData, since the zoom screen reads them
                    // to find the launching activity, screen and grid it renders.
                    parent.SetContextValue("ICT_PARENTACTIVITY", "empinauempin");
                    parent.SetContextValue("ICT_PARENTILBO", "empinauthmoauttrcd");
                    parent.SetContextValue("ICT_PARENTCONTROL", "mlemployeedetails");
                }
                var doc = new XmlDocument();
                XmlElement node = (XmlElement)doc.AppendChild(doc.CreateElement("screen"));
                screen.GetScreenData("", node);
                // More than five c nodes under ci must be rendered; passing the code as the
                // message makes a failure name the screen.
                Assert.True(node.SelectNodes("ci/c").Count > 5, code);
                host.Activity.DisposeILBO(code);
                // After disposal the next request builds a fresh object, so a disposed screen is
                // never handed out again.
                Assert.NotSame(screen, host.Activity.GetILBO(code));
            }
        }

        [Fact]
        public void RepeatInstancesAreKeptApart()
        {
            var host = Session.Start();
            IILBO first = host.Activity.GetILBOEx("empinauthmaempawrd", 1);
            // Indexes 1 and 2 of the same code are separate objects, and neither is the instance
            // that GetILBO gives, so a repeat screen can be open beside the plain one.
            IILBO second = host.Activity.GetILBOEx("empinauthmaempawrd", 2);
            Assert.NotSame(first, second);
            Assert.Same(first, host.Activity.GetILBOEx("empinauthmaempawrd", 1));
            Assert.NotSame(first, host.Activity.GetILBO("empinauthmaempawrd"));
            host.Activity.DisposeILBOEx("empinauthmaempawrd", 1);
            // Disposing index 1 drops only that entry; index 2 keeps its object.
            Assert.NotSame(first, host.Activity.GetILBOEx("empinauthmaempawrd", 1));
            Assert.Same(second, host.Activity.GetILBOEx("empinauthmaempawrd", 2));
        }

        [Fact]
        public void AnUnknownScreenCodeIsRefused()
        {
            var host = Session.Start();
            // Assert.Throws matches the exact type, so the activity must throw System.Exception
            // itself, not a subclass.
            var e = Assert.Throws<Exception>(() => host.Activity.GetILBO("empinauthnothing"));
            Assert.Contains("Invalid ILBOCode", e.Message);
            // The refusal also records exactly one message, and element 0 of an entry is the error
            // number given to AddMessage.
            Assert.Equal("Act0001", host.Session.Messages.Entries.Single()[0]);
        }
    }
}
