/*
 * Adds up the monthly budgets of all source mandates in a set and writes the sums into the target
 * mandate. Execute logs into the target, which aborts on failure, and creates one AccBudget per
 * target account. For every budget index listed by the target that initialises, it clears the
 * totals, logs the shared manFrom object into each source in turn and adds the twelve monthly
 * values of every account found there. It then writes each sum back to the target. Sources that
 * fail to log in are reported and skipped.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Sesam.Tools;
using Interop.FibuSDK;

namespace Belvara.Addin.Konsoli
{
	public class KonsBudget
	{
		public const int MaxMonths = 12;

		KonsSet konsSet;
		OMandant manFrom;
		OMandant manTo;

		public KonsBudget()
		{
		}

		public void Execute(KonsSet kset)
		{
			Cursor.Current = Cursors.WaitCursor;
			konsSet = kset;

			manFrom = new OMandant();
			manTo   = new OMandant();

			short sts = manTo.Login(1, konsSet.ManPath, konsSet.PW);
			if (sts != 0)
			{
				Tool.ShowError("Der Ziel-Mandant '" + konsSet.ManPath + "' kann nicht geöffnet werden.\n" + "Status = " + sts.ToString());
				return;
			}

			AccBudgetList accBudgetList = new AccBudgetList();

			// Only accounts that exist in the target are summed; source accounts without a target
			// counterpart are ignored.
			foreach (Konto konto in new KontoView(manTo))
				accBudgetList.Add(new AccBudget(konto.KontoNr));

			Budget budTo = (Budget)manTo.NeuObjekt(17);
			short[] budIdxList = GetBudgetList(budTo);

			foreach (short budIdx in budIdxList)
			{
				if (budTo.Initialisieren(budIdx) == 0)
				{
					// Totals are reset per budget index, so each index gets only its own sums.
					accBudgetList.ClearTotals();

					foreach (KonsMan man in konsSet.Items)
					{
						sts = manFrom.Login(1, man.Path, man.PW);
						if (sts != 0)
						{
							Tool.ShowError("Der Quell-Mandant '" + man.Path + "' kann nicht geöffnet werden.\n" + "Status = " + sts.ToString());
						}
						else
						{
							Budget bud = (Budget)manFrom.NeuObjekt(17);
							if (bud.Initialisieren(budIdx) == 0)
							{
								foreach (AccBudget accBudget in accBudgetList)
								{
									if (bud.Lesen(accBudget.AccId, "") == 0)
									{
										for (short i = 0; i < MaxMonths; i++)
											accBudget.Months[i] += bud.GetMonat(i);
									}
								}
							}
						}
					}

					foreach (AccBudget accBudget in accBudgetList)
					{
						// A failed read of the target record makes it a new record that is
						// inserted; otherwise the loaded record is overwritten with Schreiben.
						bool blgNeu = budTo.Lesen(accBudget.AccId, "") != 0;

						for (short i = 0; i < MaxMonths; i++)
							budTo.SetMonat(i, accBudget.Months[i]);

						if (blgNeu)
							sts = budTo.Einfuegen();
						else
							sts = budTo.Schreiben();
					}
				}
			}
		}

		private short[] GetBudgetList(Budget bud)
		{
			string budList = bud.BudgetListe;
			// Empty entries are skipped; every remaining entry must parse as a short, and a
			// non-numeric entry makes short.Parse throw.
			string[] a = budList.Split(new char[] { ',' }, 99, StringSplitOptions.RemoveEmptyEntries);

			short[] budIdx = new short[a.Length];
			for (int i = 0; i < a.Length; i++)
			{
				budIdx[i] = short.Parse(a[i]);
			}
			return budIdx;
		}
	}

	public class AccBudget
	{
		private const int MaxMonths = 12;
		
		public string AccId;
		/// <summary>
		/// Holds one decimal per month, indexed 0 to 11, as passed to GetMonat and SetMonat.
		/// </summary>
		public decimal[] Months = new decimal[MaxMonths];

		public AccBudget(string accId)
		{
			AccId = accId;
		}
	}

	public class AccBudgetList : System.Collections.ArrayList 
	{
		public new AccBudget this[int idxCol]
		{
			get { return (AccBudget)base[idxCol]; }
		}

		/// <summary>
		/// Uses KonsBudget.MaxMonths, which matches the twelve-slot array allocated in AccBudget.
		/// </summary>
		public void ClearTotals()
		{
			foreach (AccBudget accBdg in this)
			{
				for (short i = 0; i < KonsBudget.MaxMonths; i++)
					accBdg.Months[i] = 0.0M;
			}
		}
	}
}
