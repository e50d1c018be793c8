/*
 * Creates a container from a numeric type, 1 for PayNet and 2 for YellowBill as in EBPP_Format;
 * any other number throws. The container is returned without unpacking.
 */
using Belvara.Components;
using Belvara.EBPP.NORSAVAN.PAYNET;
using Belvara.EBPP.NORSAVAN.YELLOWBILL;
using System;

namespace Belvara.EBPP.NORSAVAN
{
    public class EBPPContainerSwtich : IEBPPContainerSwitch
    {
        public IEBPPContainer CreateContainer(int iType)
        {
            switch (iType)
            {
                case 1:
                    return new PayNetContainer();
                case 2:
                    return new YellowBillContainer();
                default:
                    throw new Exception("The method or operation is not implemented.");
            }
        }
    }
}
