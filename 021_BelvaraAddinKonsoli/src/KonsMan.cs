/*
 * Stores per-mandate settings, option flags and named lists of account pairs with rates, each able
 * to load itself from and save itself to XML through XReader and XWriter. Each Read is entered
 * positioned on its own element and walks child elements by name, skipping any it does not
 * recognise. The matching Save writes those same names back. Values still at their initial
 * defaults are mostly left out on save, so a later Read keeps the field initializer. KtoList also
 * acts as a binding source, raising ListChanged so that bound controls see items added, removed or
 * replaced.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using Sesam.Controls;
using Sesam.Tools;
using Sesam.DAL;

namespace Belvara.Addin.Konsoli {
public class KonsMan {
  public string Path;
  public string PW = string.Empty;
  public string curId;
  /// <summary>
  /// Defaults to 1; Save writes it only when Tool.IsZero does not report Rate-1 as zero, so a rate
  /// of 1 round-trips by omission.
  /// </summary>
  public float Rate = 1;
  public string BookText;
  public string BookGrp = string.Empty;
  public string IntGrp = string.Empty;
  public int KtoListIdx;
  public int IntBlgVon;
  public int IntBlgBis;

  /// <summary>
  /// Returns at once for an empty element; otherwise each loop pass advances, skips to content and
  /// stops at the closing tag, reading each known child into its field.
  /// </summary>
  public void Read(XReader reader) {
    if (reader.IsEmptyElement) return;
    while (reader.Read() && reader.MoveToContent() != XmlNodeType.EndElement) {
      if (reader.Name == "path")
        Path = reader.ReadElementString();
      else if (reader.Name == "pw")
        PW = reader.ReadEncrypted();
      else if (reader.Name == "curid")
        curId = reader.ReadElementString();
      else if (reader.Name == "rate")
        Rate = float.Parse(reader.ReadElementString());
      else if (reader.Name == "list")
        KtoListIdx = int.Parse(reader.ReadElementString());
      else if (reader.Name == "btext")
        BookText = reader.ReadElementString();
      else if (reader.Name == "bgrp")
        BookGrp = reader.ReadElementString();
      else if (reader.Name == "intgrp")
        IntGrp = reader.ReadElementString();
      else if (reader.Name == "intblgv")
        IntBlgVon = int.Parse(reader.ReadElementString());
      else if (reader.Name == "intblgb")
        IntBlgBis = int.Parse(reader.ReadElementString());
      else reader.Skip();
    }
  }

  public void Save(XWriter writer) {
    writer.WriteStartElement("mandate");
    writer.WriteElem("path", Path);
    // Written only when non-empty and through WriteEncrypted, mirroring ReadEncrypted in Read; an
    // absent element leaves PW as the empty string.
    if (PW!=string.Empty) writer.WriteEncrypted("pw", PW);
    writer.WriteElem("curid", curId);
    if (!Tool.IsZero(Rate-1))
      writer.WriteElem("rate", Rate);
    writer.WriteElem("list", KtoListIdx);
    writer.WriteElem("btext", BookText);
    writer.WriteElem("bgrp", BookGrp);
    // The interval group and both receipt bounds are skipped when empty or zero, so Read leaves
    // them at string.Empty and 0.
    if (IntGrp!=string.Empty) writer.WriteElem("intgrp", IntGrp);
    if (IntBlgVon!=0) writer.WriteElem("intblgv", IntBlgVon);
    if (IntBlgBis!=0) writer.WriteElem("intblgb", IntBlgBis);
    writer.WriteEndElement();
  }
}

public class KonsOptions {
  public bool LogBeleg=true;
  public bool BookSH=true;
  public bool Monthly=true;
  public bool WarnMissing=true;

  /// <summary>
  /// Each flag is parsed as an integer and taken as true for any non-zero value.
  /// </summary>
  public void Read(XReader reader) {
    if (reader.IsEmptyElement) return;
    while (reader.Read() && reader.MoveToContent() != XmlNodeType.EndElement) {
      if (reader.Name == "logbeleg")
        LogBeleg = int.Parse(reader.ReadElementString())!=0;
      else if (reader.Name == "booksh")
        BookSH = int.Parse(reader.ReadElementString())!=0;
      else if (reader.Name == "monthly")
        Monthly = int.Parse(reader.ReadElementString())!=0;
      else if (reader.Name == "warnmissing")
        WarnMissing = int.Parse(reader.ReadElementString())!=0;
      else reader.Skip();
    }
  }

  /// <summary>
  /// Writes a flag only when it is false; a flag left out stays true on Read because of its
  /// initializer.
  /// </summary>
  public void Save(XWriter writer) {
    writer.WriteStartElement("options");
    if (!LogBeleg)
      writer.WriteElem("logbeleg", false);
    if (!BookSH)
      writer.WriteElem("booksh", false);
    if (!Monthly)
      writer.WriteElem("monthly", false);
    if (!WarnMissing)
      writer.WriteElem("warnmissing", false);
    writer.WriteEndElement();
  }
}

/// <summary>
/// Holds KtoItem entries under a name and serves as a binding source; the three On*Complete
/// overrides turn CollectionBase changes into ListChanged events carrying the affected index.
/// </summary>
class KtoList: CollectionBase, IBindingList, ICloneable {
  public string Name;
  public KtoList() {}
  public int Add(KtoItem obj) {
    return List.Add(obj);
  }
  public KtoItem this[int idx] { get { return (KtoItem)List[idx]; } }

  public void Read(XReader reader) {
    // Captured before the attribute walk, because once MoveToNextAttribute positions the reader on
    // an attribute, IsEmptyElement no longer describes the element.
    bool isEmpty = reader.IsEmptyElement;
    while (reader.MoveToNextAttribute()) {
      if (reader.Name == "name")
        Name = reader.Value;
    }
    if (isEmpty) return;
    // Each konto child becomes a new KtoItem that reads its own attributes; any other child is
    // skipped.
    while (reader.Read() && reader.MoveToContent() != XmlNodeType.EndElement) {
      if (reader.Name == "konto") {
        KtoItem itm = new KtoItem();
        itm.Read(reader);
        Add(itm); }
      else reader.Skip();
    }
  }

  public void Save(XWriter writer) {
    writer.WriteStartElement("ktolist");
    writer.WriteAttrib("name", Name);
    foreach (KtoItem itm in List)
      itm.Save(writer);
    writer.WriteEndElement();
  }
  protected override void OnInsertComplete(int index, object obj) {
    if (ListChanged != null) ListChanged(this, new ListChangedEventArgs(
      ListChangedType.ItemAdded, index));
  }

  protected override void OnRemoveComplete(int index, object obj) {
    if (ListChanged != null) ListChanged(this, new ListChangedEventArgs(
      ListChangedType.ItemDeleted, index));
  }

  protected override void OnSetComplete(int index, object objOld, object objNew) {
    if (ListChanged != null) ListChanged(this, new ListChangedEventArgs(
      ListChangedType.ItemChanged, index));
  }

  public event ListChangedEventHandler ListChanged;
  public void AddIndex(PropertyDescriptor property) {}
  /// <summary>
  /// Adds through List, so OnInsertComplete fires an ItemAdded notification before the new item is
  /// returned.
  /// </summary>
  public object AddNew() {
    KtoItem itm = new KtoItem();
    List.Add(itm);
    return itm;
  }
  public void ApplySort(PropertyDescriptor property, ListSortDirection direction) {}
  public int Find(PropertyDescriptor property, object key) { return 0; }
  public void RemoveIndex(PropertyDescriptor property) {}
  public void RemoveSort() {}

  public bool AllowEdit { get { return true; } }
  public bool AllowNew { get { return true; } }
  public bool AllowRemove { get { return true; } }
  public bool IsSorted { get { return true; } }
  public ListSortDirection SortDirection { get { return ListSortDirection.Ascending; } }
  public PropertyDescriptor SortProperty { get { return null; } }
  public bool SupportsChangeNotification { get { return true; } }
  public bool SupportsSearching { get { return false; } }
  public bool SupportsSorting { get { return false; } }

  /// <summary>
  /// The clone gets a fresh list under the same name but the same KtoItem objects, so editing an
  /// item through either list changes both.
  /// </summary>
  public object Clone() {
    KtoList lst = new KtoList();
    lst.Name = Name;
    foreach (KtoItem itm in List) lst.Add(itm);
    return lst;
  }
}

public class KtoItem {
  private string ktosrc;
  private string ktodst;
  private float kurs;

  public KtoItem() {}
  public KtoItem(string src, string dst, float kurs) {
    ktosrc = src; ktodst=dst; this.kurs = kurs;
  }
  public string KtoSrc { get { return ktosrc; } set { ktosrc = value; } }
  public string KtoDst { get { return ktodst; } set { ktodst = value; } }
  public float Kurs { get { return kurs; } set { kurs = value; } }
  /// <summary>
  /// A zero rate shows as an empty string. Setting an empty string stores 0, and text that
  /// float.Parse rejects is caught, leaving the old rate unchanged; for example, "2" stores 2.
  /// </summary>
  public string KursStr { get { if (Tool.IsZero(kurs)) return string.Empty;
      return kurs.ToString(); } set { try {
          if (value == string.Empty) kurs = 0;
          else kurs = float.Parse(value); }
    catch {} } }

  /// <summary>
  /// Reads only the src, dst and rate attributes of the current element. An absent rate stays 0,
  /// which KursStr then shows as empty.
  /// </summary>
  public void Read(XReader reader) {
    while (reader.MoveToNextAttribute()) {
      if (reader.Name == "src")
        ktosrc = reader.Value;
      else if (reader.Name == "dst")
        ktodst = reader.Value;
      else if (reader.Name == "rate")
        kurs = float.Parse(reader.Value);
    }
  }

  public void Save(XWriter writer) {
    writer.WriteStartElement("konto");
    writer.WriteAttrib("src", ktosrc);
    writer.WriteAttrib("dst", ktodst);
    // The rate attribute is always written, even when zero, unlike the mandate's rate element.
    writer.WriteAttrib("rate", kurs);
    writer.WriteEndElement();
  }
}
}
