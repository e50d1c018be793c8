/*
 * Represents a received PayNet rejection. It checks that the rejection's biller id equals the
 * configured PayerId and, in the constructor, locates the PK of the rejection's payer. It offers
 * no matching list and no amount. Reject, Create and MatchObject always return false, so only
 * Delete changes procStatus.
 */
using System;
using System.Collections.Generic;
using Interop.FibuSDK;
using Belvara.Components;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
	internal class PayNetRejectionProvider : AbstractMessage, IEBPPMessage
	{
		Rejection rec;
		
		public PayNetRejectionProvider(Rejection rec, OMandant man) : base(man, EBPP_Format.FORMAT_PAYNET, EBPP_MsgType.REJECTION)
		{
			this.rec = rec;
			currentMan = man;
			
			PayNetCoderSettings ps = new PayNetCoderSettings();
			ps.Read(currentMan.Pfad);
			rightReceiver = ps.PayerId.Equals(this.rec.Biller.PartyId.Id);
			
			Payer p = this.rec.Payer;
			string pname = "";
			string paccount = "";
			string pblz = "";
			if(p.NameAddress != null)
			{
				pname = p.NameAddress.Name.Text;
			}
			if(p.BankInfo != null)
			{
				paccount = p.BankInfo.AccountNr;
				pblz = p.BankInfo.BankId.Id;
			}

			PkSet pset = currentMan.NeuPK();
			matchingPk = FindMatchingPK(pset, p.PartyId.Id, pname, paccount, pblz);
		}
		
		// EBPPMessage implementation
		public override string RechnungsNr 
		{ 
			get
			{
				if(rec != null)
				{
					return rec.InvoiceReference.ReferenceDate.ReferenceNo;
				}
				
				// Returns null, not an empty string, when no rejection is held.
				return null;
			}
		}
		public decimal Betrag 
		{ 
			get
			{
				return 0;
			}
		}
		public List<IMatching> MatchingList
		{
			get { return new List<IMatching>(); }
		}
		public bool CanProccess
		{
			get
			{
				// Unlike the invoice provider, no matching PK is required here.
				return rightReceiver && cont.SignatureValid;
			}
		}
		public void Delete()
		{
			procStatus = EBPP_ProcessStatus.DELETED;
		}
		public bool Reject(string info, IApplication app)
		{
			return false;
		}
		public bool Create(bool automatic)
		{
			return false;
		}
		public bool MatchObject(IMatching match)
		{
			return false;
		}
	}
}
