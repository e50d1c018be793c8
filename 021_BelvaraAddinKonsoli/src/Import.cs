using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using Belvara.Addin.Konsoli.Properties;
using Interop.FibuSDK;

namespace Belvara.Addin.Konsoli
{
	/// <summary>Einstellungen des Kontenimports (<see cref="ImportDlg"/>)</summary>
	public class ImportOptions
	{
		/// <summary>Name der Kontenliste; eine bestehende Liste dieses Namens wird ergänzt</summary>
		public string ListName = Resources.TxtNeueListe;

		/// <summary>true=Ergebnis und fehlende Konten melden</summary>
		public bool WarnMissing = true;
	}

	/// <summary>
	/// Übernimmt die Konten der Quell-Mandanten eines Satzes in eine Kontenliste: jedes Konto, das
	/// im Ziel-Mandanten besteht und noch keinem Eintrag der Liste entspricht, wird auf dieselbe
	/// Nummer abgebildet. Alle Quell-Mandanten des Satzes erhalten die Liste.
	/// </summary>
	class Import
	{
		/// <summary>Anzahl übernommener Konten</summary>
		public int Added;

		/// <summary>Konten, die im Ziel-Mandanten fehlen</summary>
		public StringCollection Missing = new StringCollection();

		public void Execute(KonsData data, KonsSet set, ImportOptions options)
		{
			Cursor.Current = Cursors.WaitCursor;
			int idx = 0;
			while (idx < data.KtoLists.Count && ((KtoList)data.KtoLists[idx]).Name != options.ListName)
				idx++;
			if (idx == data.KtoLists.Count)
			{
				KtoList kl = new KtoList();
				kl.Name = options.ListName;
				data.KtoLists.Add(kl);
			}
			KtoList ktoList = (KtoList)data.KtoLists[idx];

			OMandant manTo = new OMandant();
			OMandant manFrom = new OMandant();
			short sts = manTo.Login(1, set.ManPath, set.PW);
			if (sts != 0)
			{
				Sesam.Tools.Tool.ShowError("Der Ziel-Mandant '" + set.ManPath + "' kann nicht geöffnet werden.\nStatus = " + sts.ToString());
				return;
			}
			OKonto ktoTo = (OKonto)manTo.NeuKonto();

			foreach (KonsMan man in set.Items)
			{
				man.KtoListIdx = idx;
				if (manFrom.Login(1, man.Path, man.PW) != 0)
					continue;
				foreach (OKonto ktoFrom in new KontoView(manFrom))
				{
					string kto = ktoFrom.KontoNr;
					if (Konsolidator.GetTargetAccount(kto, ktoList) != null)
						continue;
					if (ktoTo.Lesen(kto) == 0)
					{
						ktoList.Add(new KtoItem(kto, kto, 0));
						Added++;
					}
					else if (!Missing.Contains(kto))
						Missing.Add(kto);
				}
			}
			data.Modified = true;

			if (options.WarnMissing)
			{
				string text = String.Format(Resources.TxtKontiesAdded, Added, ktoList.Name);
				foreach (string kto in Missing)
					text += "\n" + String.Format(Resources.TxtKontoMissing, kto);
				MessageBox.Show(text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
	}
}
