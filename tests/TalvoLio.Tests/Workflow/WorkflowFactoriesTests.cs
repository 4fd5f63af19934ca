/*
 * Checks the factories that build workflow, SMS text and authorization classes from
 * assembly-qualified type names held in the portal extension. The Portal helper puts one name into
 * all three settings. Each test then calls one factory and compares either the created type's full
 * name or the exception thrown.
 */
using System;
using System.IO;
using System.Web;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Workflow;
using Xunit;

namespace TalvoLio.Tests.Workflow
{
    public class WorkflowFactoriesTests
    {
        private static PortalExtended Portal(string typeName)
        {
            var portal = new PortalExtended();
            portal.SetPortal(new Portal { ID = 7 });
            // The same name goes into all three settings, so one helper serves every test
            // whichever factory it calls.
            portal.SetPortalExtension(new PortalExtension { Workflow = typeName, SmsMessageManager = typeName, AuthorizationManager = typeName });
            return portal;
        }

        // The portal's settings name the workflow and SMS text classes the site builds.
        [Theory]
        [InlineData("Workflow", "TalvoLio.Workflow.Default.Workflow, TalvoLio.Workflow.Default")]
        [InlineData("Sms", "TalvoLio.Workflow.Dummy.SmsMessageManager, TalvoLio.Workflow.Dummy")]
        [InlineData("Sms", "TalvoLio.Workflow.Default.SmsMessageManagerBase, TalvoLio.Workflow.Default")]
        public void FactoryCreatesTheClassTheSettingNames(string factory, string typeName)
        {
            var portal = Portal(typeName);

            object created = factory == "Workflow" ? (object)WorkflowFactory.Create(portal) : SmsMessageManagerFactory.Create(portal);

            Assert.NotNull(created);
            // The expected full name is the text before the comma, e.g.
            // "TalvoLio.Workflow.Dummy.SmsMessageManager".
            Assert.Equal(typeName.Split(',')[0], created.GetType().FullName);
        }

        // An unknown name resolves to no type; the factory then refuses to build anything.
        [Theory]
        [InlineData("Workflow")]
        [InlineData("Sms")]
        public void UnknownClassNameFails(string factory)
        {
            var portal = Portal("TalvoLio.Workflow.Nowhere.Thing, TalvoLio.Workflow.Nowhere");

            // ThrowsAny also accepts subclasses such as ArgumentNullException, so the test holds
            // whichever of them a name that resolves to no type raises.
            Assert.ThrowsAny<ArgumentException>(() => factory == "Workflow" ? (object)WorkflowFactory.Create(portal) : SmsMessageManagerFactory.Create(portal));
        }

        // Within a request, the authorization manager named by the portal is built with the portal.
        [Fact]
        public void AuthorizationManagerIsTheOneTheSettingNames()
        {
            FreshAppDomain.Run(() =>
            {
                // HttpContext.Current is set before the factory call. It wraps a request for a
                // local URL with no query and a response written to TextWriter.Null.
                HttpContext.Current = new HttpContext(new HttpRequest("", "http://127.0.0.1/", ""), new HttpResponse(TextWriter.Null));
                var manager = AuthorizationManagerFactory.Create(Portal("TalvoLio.Workflow.Dummy.AuthorizationManager, TalvoLio.Workflow.Dummy"), false);
                // Failure is reported by throwing inside the delegate, with the type found, or
                // null, in the message.
                if (manager == null || manager.GetType().FullName != "TalvoLio.Workflow.Dummy.AuthorizationManager")
                    throw new Exception("Got " + (manager == null ? "null" : manager.GetType().FullName));
            });
        }
    }
}
