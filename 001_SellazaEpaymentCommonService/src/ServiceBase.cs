/*
 * Gives services a shared ServiceContext, either built from the current WCF operation or passed
 * in, and a helper that turns an exception into the standard fault through
 * Exceptions.StandardFaultException, logging with the context's logger.
 */
using Sellaza.Epayment.DotNetExtensions;
using Sellaza.Epayment.DotNetExtensions.Exceptions;
using System;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using Sellaza.Epayment.DotNetExtensions.Interfaces;

namespace Sellaza.Epayment.Common.Service
{
    public abstract class ServiceBase
    {
        private ServiceContext serviceContext;
        public ServiceContext ServiceContext
        {
            get { return serviceContext; }
            set { serviceContext = value; }
        }

        public ServiceBase(ServiceContext serviceContext)
        {
            this.serviceContext = serviceContext;
        }

        public ServiceBase()
        {
            serviceContext = new ServiceContext();
        }

        public Exception StandardFaultException(
            Exception ex,
            bool log = true,
            int framesUp = 2,
            [CallerMemberName] string memberName = "",
            [CallerFilePath] string sourceFilePath = "",
            [CallerLineNumber] int sourceLineNumber = 0,
            string extraLoggingData = null,
            params object[] extraLoggingArguments)
        {
            // The fault is returned, not thrown, so the caller must throw it; the caller-info
            // values are those captured at this method's call site.
            return Exceptions.StandardFaultException(ex, this.ServiceContext.Logger, log, framesUp, memberName, sourceFilePath, sourceLineNumber, extraLoggingData, extraLoggingArguments);
        }
    }
}
