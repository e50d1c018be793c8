/*
 * Tests ServiceContext's right and feature checks, its cached master-data connection string, and
 * how PaymentService turns exceptions into faults. Each test builds its context through
 * ContextWith. The cache test reaches a private static field by reflection, so its state is shared
 * across every ServiceContext in the process.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.ServiceModel;
using Sellaza.Epayment.Common.Service;
using Sellaza.Epayment.DotNetExtensions.Exceptions;
using Sellaza.Epayment.SystemAccess.Service.DataContracts;
using Xunit;

namespace Sellaza.Epayment.Common.Service.Tests
{
    public class ServiceContextTests
    {
        /// <summary>
        /// The rights are copied from the params array. With no arguments the user has no rights
        /// but still has the Ebics feature.
        /// </summary>
        static ServiceContext ContextWith(params string[] rights)
        {
            return new ServiceContext
            {
                UserToken = new UserTokenDTO { SecurityRights = new List<string>(rights), Features = new List<string> { "Ebics" } }
            };
        }

        [Fact]
        public void HasRightGrantsListedRightAndRefusesOthers()
        {
            var context = ContextWith("ViewPayments");

            Assert.True(context.HasRight("ViewPayments"));
            // Rights match case-sensitively. A right not found, with no second argument, throws a
            // RightException whose message is the requested name.
            Assert.Equal("viewpayments", Assert.Throws<RightException>(() => context.HasRight("viewpayments")).Message);
            // Passing true turns the refusal into a false result instead of an exception.
            Assert.False(context.HasRight("ApprovePayments", true));
        }

        [Fact]
        public void HasFeatureThrowsOnlyWhenAsked()
        {
            var context = ContextWith();

            Assert.True(context.HasFeature("Ebics"));
            Assert.False(context.HasFeature("Sepa"));
            // For features the flag works the other way round from HasRight: a missing feature
            // gives false by default, and true asks for a FeatureException.
            Assert.Throws<FeatureException>(() => context.HasFeature("Sepa", true));
        }

        [Fact]
        public void CachedConnectionStringIsReusedUntilInvalidated()
        {
            // No SystemAccessServiceUrl is set here, so any fetch from the service fails.
            ServiceContext.Invalidate();
            // This depends on the private field name masterDataConnectionToken. Setting
            // NextRefresh 20 minutes ahead makes the value count as fresh, so MasterData returns
            // it without asking the service.
            var cached = (ConnectionStringToken)typeof(ServiceContext).GetField("masterDataConnectionToken", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            cached.Value = "Data Source=cached";
            cached.NextRefresh = DateTime.Now.AddMinutes(20);
            var context = ContextWith();

            Assert.Equal("Data Source=cached", context.MasterData);
            ServiceContext.Invalidate();
            // After Invalidate, the next read goes to the service and fails, while the token
            // object read earlier keeps its old value.
            Assert.ThrowsAny<Exception>(() => context.MasterData);
            Assert.Equal("Data Source=cached", cached.Value);
        }

        [Fact]
        public void StandardFaultExceptionLogsAndTurnsExceptionIntoFault()
        {
            var logger = new RecordingLogger();
            var service = new PaymentService(ContextWith());
            service.ServiceContext.Logger = logger;

            // The fault's code name is the exception's type name, and its message is the
            // exception's message.
            var fault = Assert.IsType<FaultException>(service.StandardFaultException(new RightException("ApprovePayments")));

            Assert.Equal("RightException", fault.Code.Name);
            Assert.Equal("ApprovePayments", fault.Message);
            // The logger receives the message, then " in " and the name of the calling method,
            // which here is the test method.
            Assert.Equal("ApprovePayments in StandardFaultExceptionLogsAndTurnsExceptionIntoFault", logger.Logged);
            var passed = new FaultException("as is");
            // A FaultException passed with false comes back as the same object.
            Assert.Same(passed, service.StandardFaultException(passed, false));
        }
    }
}
