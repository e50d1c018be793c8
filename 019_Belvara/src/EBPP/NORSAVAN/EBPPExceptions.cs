/*
 * Defines the EBPP error types, all deriving from EBPPException, so one catch of EBPPException
 * covers them. The read errors format the string key they are given into a resource text, and the
 * create errors format in an integer status. ReadFileException and ContainerException use fixed
 * resource texts, while ProcessException passes its message through. MatchOP raises
 * ReadOPException and ReadBelegException, both with the item number.
 */
using System;

namespace Belvara.EBPP.NORSAVAN
{
    public class EBPPException : Exception
    {
        public EBPPException(string msg)
            : base(msg)
        {
        }
    }

    public class ReadOPException : EBPPException
    {
        public ReadOPException(string opNr)
            : base(String.Format(Properties.Resources.ErrorReadOP, opNr))
        {
        }
    }

    public class CreateOPException : EBPPException
    {
        public CreateOPException(int status)
            : base(String.Format(Properties.Resources.ErrorCreateOP, status))
        {
        }
    }

    public class ReadBelegException : EBPPException
    {
        public ReadBelegException(string opNr)
            : base(String.Format(Properties.Resources.ErrorReadBeleg, opNr))
        {
        }
    }

    public class CreateBelegException : EBPPException
    {
        public CreateBelegException(int status)
            : base(String.Format(Properties.Resources.ErrorCreateBeleg, status))
        {
        }
    }

    public class ReadDAException : EBPPException
    {
        public ReadDAException(string daNr)
            : base(String.Format(Properties.Resources.ErrorReadDA, daNr))
        {
        }
    }

    public class ProcessException : EBPPException
    {
        public ProcessException(string msg)
            : base(msg)
        {
        }
    }

    public class ReadFileException : EBPPException
    {
        public ReadFileException()
            : base(Properties.Resources.ErrorReadFile)
        {
        }

    }

    public class ContainerException : EBPPException
    {
        public ContainerException()
            : base(Properties.Resources.ErrorContainer)
        {
        }
    }
}
