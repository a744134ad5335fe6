/*
 * Turns an application exported as XML, or a ZIP archive holding one, into a CWniosek, and also
 * offers keyed lookups of single values from such a file. ImportWnioskuAplikacyjnegoXML_or_Zip
 * picks the source by extension and loads it with external resolution switched off. It then hands
 * the document to ImportWnioskuAplikacyjnego, which reads project data, then the beneficiary and
 * address, then makes two passes over the budget categories. The static helper class reads
 * attributes from category, year and stage nodes and turns them into numbers, flags or levels;
 * many of its helpers fall back to defaults when a node or attribute is missing. A GWAImport
 * instance instead loads the file as a DataSet and maps configuration keys to the first val of
 * each table.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Xml;
using System.Collections;
using OMErrorHelper;
using ICSharpCode.SharpZipLib.Zip;
using OMDictionaries;
using System.IO;
using KSI_POKL_v1;

using GWOPObj;
using GWOPConversion;

using GWOP2Excel;

namespace GWOPImpExp
{
    /// <summary>
    /// Static readers over budget and schedule XML nodes. Many helpers look at direct children by
    /// relative XPath such as "Kategoria", "Rok/Suma" or "Opis" and read the first match's val
    /// attribute, so the caller passes the owning node, not the child itself.
    /// </summary>
    internal class CXML_LFS_Helper
    {
        /// <summary>
        /// A category name that, once trimmed, equals this value ignoring case gets level 0 in
        /// GetLevel; the field is public and writable, so assigning it changes that test for every
        /// caller.
        /// </summary>
        public static string PODZIAL_LATA = "Kategoria";

        /// <summary>
        /// Reads the val attribute of the first child element named Kategoria; a missing child or
        /// attribute raises an exception that is caught, and the result is then the empty string.
        /// </summary>
        internal static string GetNazwaKategorii(XmlNode nodeKategoria)
        {
            try
            {
                return nodeKategoria.SelectNodes("Kategoria")[0].Attributes["val"].Value;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Collects the val of every Rok child as an int, in document order. No Rok children give
        /// an empty list, while a missing or non-numeric val throws because nothing here catches
        /// it.
        /// </summary>
        internal static ArrayList GetPodzialLata(XmlNode nodeKategoria)
        { 
            ArrayList Result = new ArrayList();
            XmlNodeList NodesRok = nodeKategoria.SelectNodes("Rok");

            int Rok;

            foreach(XmlNode Node in NodesRok)
            {
                Rok = Convert.ToInt32(Node.Attributes["val"].Value);
                Result.Add(Rok);
            }
            return Result;
        }

        /// <summary>
        /// Classifies a category node into a level from 0 to 4 from its name, whether a Rok/Suma
        /// grandchild exists, its add attribute and its Kategoria child's help attribute. Example:
        /// a node with Rok/Suma, add "0", no help and name "X (4.1)" falls through to the name test
        /// and gets 1; the same node without Rok/Suma gets 2; with add "1" it gets 3 with Rok/Suma
        /// and 4 without.
        /// </summary>
        internal static int GetLevel(XmlNode nodeKategoria)
        {
            string nazwa_kategorii = GetNazwaKategorii(nodeKategoria).Trim();
            if (nazwa_kategorii.ToUpper() == PODZIAL_LATA.ToUpper())
            {
                return 0; 
            }
            // An unreadable name also lands here, because GetNazwaKategorii returns the empty
            // string.
            if (nazwa_kategorii == "")
            {
                return 0;
            }

            // Set only on the Rok/Suma path when none of add 1, help or add -1 applies; nodes
            // without Rok/Suma never reach the name-based test.
            bool test_on_name = false;

            if (ExistSumaNode(nodeKategoria))
            {
                if (AttributeAddIs1(nodeKategoria))
                {
                    return 3;
                }
                if (ExistHelpAttribute(nodeKategoria))
                {
                    return 2;
                }
                if (AttributeAddIsMinus1(nodeKategoria))
                {
                    return 3;
                }
                test_on_name = true;
            }
            else
                if (AttributeAddIs1(nodeKategoria))
                {
                    return 4;
                }

            if (test_on_name)
            {
                int nazwa_test = GetLevelByKategoria(nazwa_kategorii);
                if (nazwa_test > 0)
                    return nazwa_test;
            }
            // Default level, also reached when the name test returns 0.
            return 2;
        }

        /// <summary>
        /// Patterns are checked in order. "4.1 Koszty ogółem (4.1.1 + 4.1.2)" has both brackets and
        /// ".1.", so it gives 2. "X (4.1)" lacks ".1." and matches only the second rule, giving 1.
        /// A result of 0 means no rule matched.
        /// </summary>
        private static int GetLevelByKategoria(string nazwa_kategorii)
        {
            if (nazwa_kategorii.Contains("(") && nazwa_kategorii.Contains(")") && nazwa_kategorii.Contains(".1.")) return 2;
            if (nazwa_kategorii.Contains("(4.1)")) return 1;
            return 0;
        }

        /// <summary>
        /// True when the first Kategoria child has a non-empty help attribute; any missing piece is
        /// caught and gives false.
        /// </summary>
        private static bool ExistHelpAttribute(XmlNode nodeKategoria)
        {
            try
            {
                return nodeKategoria.SelectNodes("Kategoria")[0].Attributes["help"].Value != "";
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the node's own add attribute with Convert.ToInt16. A node with no attributes at
        /// all gives false, but one that has other attributes and lacks add, or has a non-numeric
        /// add, throws; AttributeAddIsMinus1 behaves the same way.
        /// </summary>
        public static bool AttributeAddIs1(XmlNode nodeKategoria)
        {
            if (nodeKategoria.Attributes.Count > 0)
            {
                short add = Convert.ToInt16(nodeKategoria.Attributes["add"].Value);
                if (add == 1)
                    return true;
            }
            return false;
        }

        private static bool AttributeAddIsMinus1(XmlNode nodeKategoria)
        {
            if (nodeKategoria.Attributes.Count > 0)
            {
                short add = Convert.ToInt16(nodeKategoria.Attributes["add"].Value);
                if (add == -1)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// True when at least one Rok child has a Suma child.
        /// </summary>
        private static bool ExistSumaNode(XmlNode nodeKategoria)
        {
            XmlNodeList NodesSuma = nodeKategoria.SelectNodes("Rok/Suma");
            return (NodesSuma.Count > 0);
        }

        internal static short? GetCrossFinance(XmlNode nodeKategoria)
        {
            return GetShortIntNodeValueFromAttributeVal(nodeKategoria, "CrossFinancing", "N");
        }

        internal static short? GetPomocPubliczna(XmlNode nodeKategoria)
        {
            return GetShortIntNodeValueFromAttributeVal(nodeKategoria, "PomocPubliczna", "N");
        }

        /// <summary>
        /// Turns the val of the first child named p into 0 or 1. A missing child, an empty val, or
        /// a val equal to compare_if_false ignoring case gives 0; any other text gives 1. So with
        /// "N", "n" yields 0 and "T" yields 1. The result is never null, and a matching child
        /// without val throws.
        /// </summary>
        private static short? GetShortIntNodeValueFromAttributeVal(XmlNode nodeKategoria, string p, string compare_if_false)
        {
            XmlNodeList Nodes = nodeKategoria.SelectNodes(p);
            if (Nodes.Count > 0)
            {
                string result = Nodes[0].Attributes["val"].Value;
                if (result.ToUpper() == compare_if_false.ToUpper() || result == "")
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                return 0;
            }
        }

        internal static string GetJM(XmlNode nodeKategoria)
        {
            return GetStringNodeValueFromAttributeVal(nodeKategoria, "JednostkaMiary");
        }

        /// <summary>
        /// Returns the val of the first node selected by p, which may be a relative path such as
        /// "OkresRealizacjiProjektu/DataOd"; no match gives the empty string, while a match without
        /// val throws.
        /// </summary>
        public static string GetStringNodeValueFromAttributeVal(XmlNode nodeKategoria, string p)
        {
            XmlNodeList Nodes = nodeKategoria.SelectNodes(p);
            if (Nodes.Count > 0)
            {
                return Nodes[0].Attributes["val"].Value;
            }
            else
            {
                return "";
            }
        }

        internal static decimal GetIlosc(XmlNode nodeRok)
        {
            return GetDecimalNodeValueFromAttributeVal(nodeRok, "Ilosc");
        }

        /// <summary>
        /// Replaces each dot with a comma, then parses the first matching child's val as a decimal
        /// in the current culture, so "12.50" is parsed as "12,50". Any exception from the read or
        /// the parse is swallowed and yields 0, as does a missing child.
        /// </summary>
        private static decimal GetDecimalNodeValueFromAttributeVal(XmlNode nodeRok, string p)
        {
            XmlNodeList Nodes = nodeRok.SelectNodes(p);
            if (Nodes.Count > 0)
            {
                decimal Result = 0;
                try
                {
                    Result = Convert.ToDecimal(Nodes[0].Attributes["val"].Value.Replace(".", ","));
                }
                catch { }
                return Result;
            }
            else
            {
                return 0;
            }
        }

        internal static decimal GetCena(XmlNode nodeRok)
        {
            return GetDecimalNodeValueFromAttributeVal(nodeRok, "CenaJednostkowa");
        }

        internal static decimal GetWartosc(XmlNode nodeRok)
        {
            return GetDecimalNodeValueFromAttributeVal(nodeRok, "Lacznie");
        }

        internal static decimal GetSuma(XmlNode nodeRok)
        {
            return GetDecimalNodeValueFromAttributeVal(nodeRok, "Suma");
        }

        internal static decimal GetRazem(XmlNode nodeKategoria)
        {
            return GetDecimalNodeValueFromAttributeVal(nodeKategoria, "Razem");
        }

        /// <summary>
        /// Returns the named attribute of the node itself, or the empty string when it is absent.
        /// </summary>
        internal static string GetStringFromAttribute(XmlNode node, string p)
        {
            try
            {
                return node.Attributes[p].Value;

            }
            catch
            {
                return "";
            }
        }

        internal static string GetTaskName(XmlNode nodeZadanie)
        {
            return GetStringNodeValueFromAttributeVal(nodeZadanie, "Opis");
        }


        /// <summary>
        /// Level for a schedule node: a num attribute above 0 gives 1. A missing, non-numeric or
        /// out-of-range num counts as 0, and then add decides: 0 gives 1, anything else gives 2.
        /// The add read is unguarded, so a node lacking both a positive num and add throws.
        /// </summary>
        internal static int GetHarmLevelBNode(XmlNode nodeEtap)
        {
            int AttribNum = 0;
            try { AttribNum = GetIntFromAttribute(nodeEtap, "num"); }
            catch { AttribNum = 0; }

            if (AttribNum > 0)
                return 1;

            int val = GetIntFromAttribute(nodeEtap, "add");
            if (val == 0)
                return 1;
            else
                return 2;
        }

        /// <summary>
        /// Parses through Convert.ToInt16, so values outside -32768..32767 throw OverflowException
        /// even though the return type is int.
        /// </summary>
        private static int GetIntFromAttribute(XmlNode node, string p)
        {
            return Convert.ToInt16(node.Attributes[p].Value);
        }

        /// <summary>
        /// True only when the first Opis child has desc exactly "Etap"; any missing piece gives
        /// false.
        /// </summary>
        internal static bool GetIsEtap(XmlNode nodeEtap)
        {
            XmlNodeList NodeOpis = nodeEtap.SelectNodes("Opis");
            try
            {
                return NodeOpis[0].Attributes["desc"].Value == "Etap";
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The node needs a non-empty guidPersonel and an Opis child whose val, upper-cased, equals
        /// "ZAANGAŻOWANY PERSONEL". If guidPersonel is missing, the Opis read is skipped, both
        /// strings stay empty and the result is false.
        /// </summary>
        internal static bool GetIsPersonelRoot(XmlNode nodeEtap)
        {
            string guidPersonel = "";
            string valOpis = "";
            try
            {
                guidPersonel = nodeEtap.Attributes["guidPersonel"].Value;
                valOpis = nodeEtap.SelectNodes("Opis")[0].Attributes["val"].Value;
            }
            catch
            {
            }
            return ((guidPersonel != "") && (valOpis.ToUpper() == "ZAANGAŻOWANY PERSONEL"));
        }
        /// <summary>
        /// Counterpart of GetIsPersonelRoot: a non-empty guidPersonel with any other Opis val. A
        /// node with guidPersonel but no readable Opis leaves valOpis empty and so counts here, not
        /// as a root.
        /// </summary>
        internal static bool GetIsPersonelParent(XmlNode nodeEtap)
        {
            string guidPersonel = "";
            string valOpis = "";

            try
            {
                guidPersonel = nodeEtap.Attributes["guidPersonel"].Value;
                valOpis = nodeEtap.SelectNodes("Opis")[0].Attributes["val"].Value;
            }
            catch
            {
            }
            return ((guidPersonel != "") && (valOpis.ToUpper() != "ZAANGAŻOWANY PERSONEL"));
        }

        /// <summary>
        /// True when neither guid nor guidPersonel has a value; each is read in its own try so one
        /// missing attribute does not hide the other.
        /// </summary>
        internal static bool GetIsUczestnikLiczba(XmlNode nodeEtap)
        {
            string guidPersonel = "";
            string guid = "";

            try
            {
                guid = nodeEtap.Attributes["guid"].Value;
            }
            catch
            {
            }
            try
            {
                guidPersonel = nodeEtap.Attributes["guidPersonel"].Value;
            }
            catch
            {
            }
            return ((guidPersonel == "") && (guid == ""));
        }
  

        /// <summary>
        /// True only for a num attribute above 0; a missing or unparsable num counts as 0.
        /// </summary>
        internal static bool GetIsZadanie(XmlNode nodeEtap)
        {
            int AttribNum = 0;
            try { AttribNum = GetIntFromAttribute(nodeEtap, "num"); }
            catch { AttribNum = 0; }

            if (AttribNum > 0)
                return true;

            return false;
        }

        /// <summary>
        /// Builds a slash-separated path of node names from the top down by recursing to parents
        /// until one has none; for a node in a loaded XmlDocument the first segment is the document
        /// node's name "#document".
        /// </summary>
        internal static string GetFullPath(XmlNode item)
        {
            if (item.ParentNode == null)
                return item.Name;
            return GetFullPath(item.ParentNode) + "/" + item.Name;
        }
    }

    /// <summary>
    /// Gives keyed read access to single values of an XML file through a configuration dictionary,
    /// and hosts the static import of an application into a CWniosek.
    /// </summary>
    public class GWAImport
    {
        /// <summary>
        /// The whole file as inferred by DataSet.ReadXml; used only in the constructor to fill
        /// m_oXMLElems.
        /// </summary>
        private DataSet m_dsXML;
        /// <summary>
        /// Maps the caller's field keys, such as "BENEFICJENT_NAZWA", to table names found in the
        /// file.
        /// </summary>
        private OMDictionaries.CSlownik m_oKonfiguracja;
        /// <summary>
        /// Pairs of table name and the val of that table's first row, built once in the
        /// constructor.
        /// </summary>
        private OMDictionaries.CSlownik m_oXMLElems;

        public GWAImport(string FileName, OMDictionaries.CSlownik Konfiguracja)
        {
            m_oKonfiguracja = Konfiguracja;
            m_dsXML = new DataSet();
            m_dsXML.ReadXml(FileName);
            m_oXMLElems = new OMDictionaries.CSlownik();
            foreach (DataTable Tabela in m_dsXML.Tables)
            {
                // Only tables with a val column and at least one row contribute, and only their
                // first row is used, so later occurrences of a repeated element are ignored.
                if (Tabela.Columns.Contains("val") && Tabela.Rows.Count > 0)
                    m_oXMLElems.DodajDoListy(new CSlownikElement(Tabela.TableName, Tabela.Rows[0]["val"].ToString()));
            }
        }

        /// <summary>
        /// Two-step lookup: the configuration turns the field key into a table name, which then
        /// selects the stored val.
        /// </summary>
        public string this[string pole]
        {
            get { return m_oXMLElems[m_oKonfiguracja[pole]]; }
        }

        public string DajBeneficjentNazwa()
        {
            return this["BENEFICJENT_NAZWA"];
        }

        /// <summary>
        /// A name ending in ".xml", ignoring case, is loaded directly; anything else is opened as a
        /// ZIP archive. Returns null when the archive holds no .xml entry that parses.
        /// </summary>
        public static CWniosek ImportWnioskuAplikacyjnegoXML_or_Zip(string FileName)
        {
            if (FileName.ToLower().EndsWith(".xml"))
            {
                    XmlDataDocument XML = new XmlDataDocument();
                    // With no resolver, external DTDs and entities referenced by the file are not
                    // fetched.
                    XML.XmlResolver = null;
                    XML.Load(FileName);
                    return ImportWnioskuAplikacyjnego(XML);
            }
            else
            {
                //  ZIP
                        bool found_XML = false;
                        XmlDataDocument XML2=new XmlDataDocument();
                        // Entries are read one after another from the stream. The first entry
                        // whose file name ends in .xml and parses as XML wins, and later entries
                        // are not read.
                        using (ZipInputStream s = new ZipInputStream(File.OpenRead(FileName)))
                        {
                            try
                            {
                                ZipEntry theEntry;
                                while ((theEntry = s.GetNextEntry()) != null)
                                {
                                    string fileName = Path.GetFileName(theEntry.Name);
                                    if (fileName.ToLower().EndsWith(".xml"))
                                    {
                                        // The last argument keeps the ZIP stream open when the
                                        // reader is disposed, so scanning can move on to the next
                                        // entry if this one fails to parse; BOM detection can
                                        // override the UTF-8 default.
                                        using (StreamReader reader = new StreamReader(s, System.Text.Encoding.UTF8, true, 1024, true))
                                        {
                                            string XML_string = reader.ReadToEnd();
                                            try
                                            {
                                                XML2 = new XmlDataDocument();
                                                XML2.XmlResolver = null;
                                                XML2.LoadXml(XML_string);
                                                found_XML = true;
                                                // Leaving the loop here disposes the reader through
                                                // using; the Close call below runs only after a
                                                // parse failure.
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                            }
                                        
                                            reader.Close();

                                        }
                                    }
                                }
                            }
                            catch (ICSharpCode.SharpZipLib.Zip.ZipException e)
                            {
                                // Archive format errors are rethrown with a fixed message and the
                                // original as inner exception; other exceptions, such as a missing
                                // file, pass through unchanged.
                                throw new Exception("Spakowane archiwum nie zawiera pliku .xml!", e);
                            }
                            finally
                            {
                                s.Close();
                            }
                        }
                        // found_XML is set only together with a successful LoadXml, so XML2 is
                        // never the blank document created above when this branch runs.
                        if (found_XML)
                        {
                            return ImportWnioskuAplikacyjnego(XML2);
                            
                        }


            }
            return null;
        }
        

        /// <summary>
        /// Builds a CWniosek in a fixed order: section initialisers, then project data and dates,
        /// then beneficiary and address. Next come task rows from categories with add "1", and
        /// finally fixed rows, tasks and settlement amounts from categories with add "0" or "-1".
        /// The second pass depends on the first, since its task numbers come from the row count of
        /// PostepFinansowy.
        /// </summary>
        private static CWniosek ImportWnioskuAplikacyjnego(XmlDataDocument XML)
        {
            CWniosek Wniosek = new CWniosek();
            Wniosek.InicjujPostepFinansowy();
            Wniosek.InicjujZrodlaFinansowania();
            Wniosek.InicjujInstytucjeZrodlaFinansowania();
            Wniosek.InicjujRozliczenieKwoty();
            Wniosek.InicjujZestawienieDokumentow();
            Wniosek.InicjujZalacznik2();

            string Sciezka = "Dokumenty/Wniosek/DaneProjektu";
            // SelectNodes(...)[0] gives null when the path is absent; the reads below then throw,
            // and the catch turns that into a fixed message.
            XmlNode NodeProject = XML.SelectNodes(Sciezka)[0];
            try
            {
                Wniosek.PROJEKT_PRIORYTET = CXML_LFS_Helper.GetStringNodeValueFromAttributeVal(NodeProject, "NumerINazwaPriorytetu");
                Wniosek.PROJEKT_DZIALANIE = CXML_LFS_Helper.GetStringNodeValueFromAttributeVal(NodeProject, "NumerINazwaDzialania");
                Wniosek.PROJEKT_PODDZIALANIE = CXML_LFS_Helper.GetStringNodeValueFromAttributeVal(NodeProject, "Poddzialanie");
            }
            catch (Exception)
            {
                throw new Exception("W pliku XML brakuje priorytetu, działania lub poddziałania.");
            }
            string FormatDaty = "dd.MM.yyyy";
            string DataString = CXML_LFS_Helper.GetStringNodeValueFromAttributeVal(NodeProject, "OkresRealizacjiProjektu/DataOd");
            IFormatProvider FormatProvider = new System.Globalization.CultureInfo(System.Globalization.CultureInfo.CurrentCulture.LCID, true);
            // ParseExact demands two-digit day and month and a four-digit year separated by dots.
            // A missing DataOd element yields the empty string and throws FormatException, which
            // nothing here catches.
            Wniosek.PROJEKT_REAL_OD = DateTime.ParseExact(DataString, FormatDaty, FormatProvider);
            
            DataString = CXML_LFS_Helper.GetStringNodeValueFromAttributeVal(NodeProject, "OkresRealizacjiProjektu/DataDo");
            Wniosek.PROJEKT_REAL_DO = DateTime.ParseExact(DataString, FormatDaty, FormatProvider);           

            
            Wniosek.PROJEKT_NAZWA = CXML_LFS_Helper.GetStringNodeValueFromAttributeVal(NodeProject, "TytulProjektu");

            Sciezka = "Dokumenty/Wniosek/Beneficjent";
            // A missing Beneficjent or Adres node gives null, and the following reads throw, here
            // uncaught.
            XmlNode Beneficjent = XML.SelectNodes(Sciezka)[0];

            Wniosek.BENEFICJENT_NAZWA = CXML_LFS_Helper.GetStringNodeValueFromAttributeVal(Beneficjent, "NazwaProjektodawcy");
            
            Sciezka = "Dokumenty/Wniosek/Beneficjent/Adres";
            XmlNode Adres = XML.SelectNodes(Sciezka)[0];

            Wniosek.BENEFICJENT_SIEDZIBA_ULICA =  CXML_LFS_Helper.GetStringNodeValueFromAttributeVal(Adres, "Ulica");
            Wniosek.BENEFICJENT_SIEDZIBA_NRDOMU =  CXML_LFS_Helper.GetStringNodeValueFromAttributeVal(Adres, "NrDomu");
            Wniosek.BENEFICJENT_SIEDZIBA_NRLOKALU =  CXML_LFS_Helper.GetStringNodeValueFromAttributeVal(Adres, "NrLokalu");
            Wniosek.BENEFICJENT_SIEDZIBA_MIEJSCOWOSC =  CXML_LFS_Helper.GetStringNodeValueFromAttributeVal(Adres, "Miejscowosc");
            Wniosek.BENEFICJENT_SIEDZIBA_KOD =  CXML_LFS_Helper.GetStringNodeValueFromAttributeVal(Adres, "KodPocztowy");

            // First pass: only categories with add="1" directly under KategoriaWydatku, in
            // document order.
            Sciezka = "Dokumenty/Wniosek/BudzetProjektu/KategoriaWydatku/Kategoria[@add='1']";
            XmlNodeList CategoriesWithPath = XML.SelectNodes(Sciezka);
            // Kept across iterations as the most recent task row, which a later KOSZTY_PERSONELU
            // category refers to; the second pass reuses the variable for other rows.
            CPostepFinansowyPozycja PostepFinansowy_Zad = null;
            foreach (XmlNode Node in CategoriesWithPath)
            {
                // Every matched category must have a Kategoria child with val, otherwise this
                // throws.
                string Nazwa = Node.SelectNodes("Kategoria")[0].Attributes["val"].Value;
                string TaskGuid = "";
                try { TaskGuid = Node.Attributes["guid"].Value; }
                catch { }

                // Categories without a guid attribute, or with an empty one, are skipped entirely.
                if (TaskGuid != "")
                {
                    string Descr = "";
                    try {
                        Descr = Node.SelectNodes("Kategoria")[0].Attributes["desc"].Value;
                    } catch { }

                    string help = "";
                    try
                    {
                        help = Node.SelectNodes("Kategoria")[0].Attributes["help"].Value;
                    }
                    catch
                    {
                    }
                    if (Descr == "Zadanie")
                    {
                        PostepFinansowy_Zad = Wniosek.DodajZadanie(); 
                        PostepFinansowy_Zad.TRESC = Nazwa;
                        // Amount pattern used throughout: Convert.ToDecimal in the current culture
                        // first, and on any failure a retry with each dot replaced by a comma. For
                        // example, "1500.50" becomes "1500,50" when the culture rejects the dot.
                        // If the retry also fails, the exception propagates.
                        try
                        {
                            PostepFinansowy_Zad.WYDATKI_WNIOSKOWANE = Convert.ToDecimal(Node.SelectNodes("Ogolem")[0].Attributes["val"].Value);
                        }
                        catch
                        {
                            PostepFinansowy_Zad.WYDATKI_WNIOSKOWANE = Convert.ToDecimal(Node.SelectNodes("Ogolem")[0].Attributes["val"].Value.Replace(".", ","));
                        }
                    }
                    if (help == "KOSZTY_PERSONELU")
                    {
                        // The personnel row is taken to be the one right after the last task
                        // added, so a KOSZTY_PERSONELU category must follow its Zadanie category
                        // in the file.
                        int IndeksZadania = Wniosek.PostepFinansowy.IndexOf(PostepFinansowy_Zad);
                        CPostepFinansowyPozycja Personel=Wniosek.PostepFinansowy[IndeksZadania + 1];
                        try
                        {
                            Personel.WYDATKI_WNIOSKOWANE = Convert.ToDecimal(Node.SelectNodes("Ogolem")[0].Attributes["val"].Value);
                        }
                        catch
                        {
                            Personel.WYDATKI_WNIOSKOWANE = Convert.ToDecimal(Node.SelectNodes("Ogolem")[0].Attributes["val"].Value.Replace(".", ","));
                        }                    
                    }
                }
            }

            // Second pass over categories with add "0" or "-1", in document order; one node may
            // feed several targets below, since the checks are separate ifs.
            Sciezka = "Dokumenty/Wniosek/BudzetProjektu/KategoriaWydatku/Kategoria[@add='0' or @add='-1' ]";
            XmlNodeList CategoriesWithoutPath = XML.SelectNodes(Sciezka);
            // Fetched once and updated by every settlement-related category in this loop.
            CRozliczenieKwotyPozycja RozliczenieKwoty = Wniosek.DajWierszRozliczenieKwoty_CWP();
            // Stays true until a "Współpraca ponadnarodowa" category is seen; if "Zarządzanie
            // projektem" comes first, an empty cooperation task is inserted before it.
            bool first = true;
            CPostepRzeczowyPozycja PostepRzeczowyZad;

            foreach (XmlNode Node in CategoriesWithoutPath)
            {
                string Nazwa = Node.SelectNodes("Kategoria")[0].Attributes["val"].Value;
                // Maps known summary category names to fixed financial rows; null for all other
                // names.
                PostepFinansowy_Zad = DajWierszPostepuFinansowegoPoKategorii(Nazwa, Wniosek);
                
                bool WkladPrywatny = CzyWkladPrywatny(Nazwa);

                if (PostepFinansowy_Zad != null)
                {
                    try
                    {
                        PostepFinansowy_Zad.WYDATKI_WNIOSKOWANE = Convert.ToDecimal(Node.SelectNodes("Ogolem")[0].Attributes["val"].Value);
                    }
                    catch
                    {
                        PostepFinansowy_Zad.WYDATKI_WNIOSKOWANE = Convert.ToDecimal(Node.SelectNodes("Ogolem")[0].Attributes["val"].Value.Replace(".", ","));
                    }
                    // A row flagged as the total also supplies KWOTA_DOFINANSOWANIA; the
                    // CzyDofinansowanie branch below writes the same field, and whichever write
                    // comes later in document order stands.
                    if (PostepFinansowy_Zad.FLAGA_WYDATKI_OGOLEM)
                    {
                        RozliczenieKwoty.KWOTA_DOFINANSOWANIA = PostepFinansowy_Zad.WYDATKI_WNIOSKOWANE;
                    }
                    string guid = "";
                    try
                    {
                        guid = Node.SelectNodes("Kategoria")[0].Attributes["desc"].Value;
                    }
                    catch { }
                }
                if (Nazwa == "Współpraca ponadnarodowa")
                {
                    first = false;
                    int LiczbaWierszy = Wniosek.PostepFinansowy.Count;
                    // Task number from the current row count with integer division: 11 rows give
                    // (11 - 7) / 2 + 1 = 3, and 12 rows give the same 3.
                    int TaskIndex = (LiczbaWierszy - 7) / 2 + 1;
                    CPostepFinansowyPozycja PostepFinansowyZad, PostepFinansowyZarzad;
                    PostepFinansowyZad = null;
                    PostepFinansowyZarzad = null;
                    PostepRzeczowyZad = null;
                    // The three ref variables are reset to null first; the lines after this call
                    // assume both the financial and the material task rows come back set.
                    Wniosek.DodajPozycjeZdefiniowana(ref PostepFinansowyZad, ref PostepFinansowyZarzad, ref PostepRzeczowyZad, Nazwa);
                    PostepFinansowyZad.OPIS = String.Format("Zadanie {0}", TaskIndex);
                    PostepFinansowyZad.TRESC = Nazwa.ToUpper();
                    PostepRzeczowyZad.OPIS = String.Format("Zadanie {0}", TaskIndex);
                    PostepFinansowyZad.TRESC = Nazwa.ToUpper();
                    try
                    {
                        PostepFinansowyZad.WYDATKI_WNIOSKOWANE = Convert.ToDecimal(Node.SelectNodes("Ogolem")[0].Attributes["val"].Value);
                    }
                    catch
                    {
                        PostepFinansowyZad.WYDATKI_WNIOSKOWANE = Convert.ToDecimal(Node.SelectNodes("Ogolem")[0].Attributes["val"].Value.Replace(".", ","));
                    }
                }
                if (Nazwa == "Zarządzanie projektem")
                {
                    int LiczbaWierszy = Wniosek.PostepFinansowy.Count;
                    int TaskIndex = (LiczbaWierszy - 7) / 2 + 1;
                    // No cooperation category has been seen so far, so a zero-valued cooperation
                    // task numbered TaskIndex is added and management moves to TaskIndex + 1,
                    // giving "Zadanie 3 - Współpraca ponadnarodowa" followed by "Zadanie 4".
                    if (first)
                    {
                        CPostepFinansowyPozycja PostepFinansowyZad1, PostepFinansowyZarzad1;
                        PostepFinansowyZad1 = null;
                        PostepFinansowyZarzad1 = null;
                        PostepRzeczowyZad = null;
                        Wniosek.DodajPozycjeZdefiniowana(ref PostepFinansowyZad1, ref PostepFinansowyZarzad1, ref PostepRzeczowyZad, "Współpraca ponadnarodowa");
                        PostepFinansowyZad1.OPIS = String.Format("Zadanie {0} - {1}", TaskIndex, "Współpraca ponadnarodowa");
                        PostepRzeczowyZad.OPIS = String.Format("Zadanie {0} - {1}", TaskIndex, "Współpraca ponadnarodowa");
                        PostepFinansowyZad1.TRESC = "Współpraca ponadnarodowa".ToUpper();
                        try
                        {
                            PostepFinansowyZarzad1.WYDATKI_WNIOSKOWANE = 0;
                            PostepFinansowyZad1.WYDATKI_WNIOSKOWANE = 0;
                        }
                        catch { }
                        TaskIndex++;
                    }
                    CPostepFinansowyPozycja PostepFinansowyZad, PostepFinansowyZarzad;
                    PostepFinansowyZad = null;
                    PostepFinansowyZarzad = null;
                    PostepRzeczowyZad = null;
                    Wniosek.DodajPozycjeZdefiniowana(ref PostepFinansowyZad, ref PostepFinansowyZarzad, ref PostepRzeczowyZad, Nazwa);
                    PostepFinansowyZad.OPIS = String.Format("Zadanie {0}", TaskIndex);
                    PostepRzeczowyZad.OPIS = String.Format("Zadanie {0}", TaskIndex);
                    PostepFinansowyZad.TRESC = Nazwa.ToUpper();
                    try
                    {
                        // The management row's amount comes from the next sibling category, so the
                        // category after "Zarządzanie projektem" must exist and carry Ogolem;
                        // otherwise both attempts throw.
                        PostepFinansowyZarzad.WYDATKI_WNIOSKOWANE = Convert.ToDecimal(Node.NextSibling.SelectNodes("Ogolem")[0].Attributes["val"].Value);
                        PostepFinansowyZad.WYDATKI_WNIOSKOWANE = Convert.ToDecimal(Node.SelectNodes("Ogolem")[0].Attributes["val"].Value);
                    }
                    catch
                    {
                        PostepFinansowyZarzad.WYDATKI_WNIOSKOWANE = Convert.ToDecimal(Node.NextSibling.SelectNodes("Ogolem")[0].Attributes["val"].Value.Replace(".", ","));
                        PostepFinansowyZad.WYDATKI_WNIOSKOWANE = Convert.ToDecimal(Node.SelectNodes("Ogolem")[0].Attributes["val"].Value.Replace(".", ","));
                    }
                }


                // The co-financing amount replaces KWOTA_DOFINANSOWANIA, while income and own
                // contribution are added to KWOTA_WP on top of what the row already held.
                if (CzyDofinansowanie(Nazwa))
                {
                    try
                    {
                        RozliczenieKwoty.KWOTA_DOFINANSOWANIA = Convert.ToDecimal(Node.SelectNodes("Ogolem")[0].Attributes["val"].Value);
                    }
                    catch
                    {
                        RozliczenieKwoty.KWOTA_DOFINANSOWANIA = Convert.ToDecimal(Node.SelectNodes("Ogolem")[0].Attributes["val"].Value.Replace(".", ","));
                    }
                }
                else if (CzyPrzychod(Nazwa))
                {
                    try
                    {
                        RozliczenieKwoty.KWOTA_WP += Convert.ToDecimal(Node.SelectNodes("Ogolem")[0].Attributes["val"].Value);
                    }
                    catch
                    {
                        RozliczenieKwoty.KWOTA_WP += Convert.ToDecimal(Node.SelectNodes("Ogolem")[0].Attributes["val"].Value.Replace(".", ","));
                    }

                }
                if (CzyWkladWlasny(Nazwa))
                {
                    try
                    {
                        RozliczenieKwoty.KWOTA_WP += Convert.ToDecimal(Node.SelectNodes("Ogolem")[0].Attributes["val"].Value);
                    }
                    catch
                    {
                        RozliczenieKwoty.KWOTA_WP += Convert.ToDecimal(Node.SelectNodes("Ogolem")[0].Attributes["val"].Value.Replace(".", ","));
                    }

                }
            }

            return Wniosek;
        }

        /// <summary>
        /// These checks use ordinal, case-sensitive equality against the full category label,
        /// unlike DajWierszPostepuFinansowegoPoKategorii, which looks for a substring.
        /// </summary>
        private static bool CzyWkladPrywatny(string nazwaKategorii)
        {
            string wkladWlasnyPrywatny = "4.3.2 w tym wkład prywatny";
            return wkladWlasnyPrywatny == nazwaKategorii;
        }

        private static bool CzyDofinansowanie(string nazwaKategorii)
        {
            // The label contains an en dash after 4.1, so a name using a hyphen there does not
            // match.
            string wartoscDofinansowania = "4.4 Wnioskowane dofinansowanie [4.1 – (4.2 + 4.3 )]";
            return wartoscDofinansowania == nazwaKategorii;
        }

        private static bool CzyPrzychod(string nazwaKategorii)
        {
            string przychodProjektu = "4.2 Przychód projektu";
            return przychodProjektu == nazwaKategorii;
        }

        private static bool CzyWkladWlasny(string nazwaKategorii)
        {
            string wkladWlasny = "4.3 Wkład własny";
            return wkladWlasny == nazwaKategorii;
        }

        private static bool CzyStawkiJednostkowe(string nazwaKategorii)
        {
            string stawkiJednostkowe = "4.1.1.1 w tym stawki jednostkowe";
            return stawkiJednostkowe == nazwaKategorii;
        }

        private static bool CzyKosztyRyczaltowe(string nazwaKategorii)
        {
            string kosztyRyczaltowe = "4.1.1.2 w tym kwoty ryczałtowe";
            return kosztyRyczaltowe == nazwaKategorii;
        }

        /// <summary>
        /// Checks substrings in the order listed and returns the first matching row, so "4.1.2
        /// Koszty pośrednie" returns the DajWierszPostepFinansowy_KosztyPosrednie row. A row getter
        /// is called only for a matching name.
        /// </summary>
        private static CPostepFinansowyPozycja DajWierszPostepuFinansowegoPoKategorii(string nazwaKategorii, CWniosek Wniosek)
        {
            string KosztyOgolem = "4.1 Koszty ogółem (4.1.1 + 4.1.2)";
            string KosztyPosrednie = "4.1.2 Koszty pośrednie";
            string Cross = "4.1.3 Cross-financing w kosztach ogółem";
            string kosztyRyczaltowe = "4.1.1.2 w tym kwoty ryczałtowe";
            string stawkiJednostkowe = "4.1.1.1 w tym stawki jednostkowe";

            if (nazwaKategorii.Contains(KosztyPosrednie))return Wniosek.DajWierszPostepFinansowy_KosztyPosrednie();
            if (nazwaKategorii.Contains(KosztyOgolem)) return Wniosek.DajWierszPostepFinansowy_KosztyOgolem();
            if (nazwaKategorii.Contains(Cross)) return Wniosek.DajWierszPostepFinansowy_Cross();
            if (nazwaKategorii.Contains(kosztyRyczaltowe)) return Wniosek.DajWierszPostepFinansowy_KwotyRyczaltowe();
            if (nazwaKategorii.Contains(stawkiJednostkowe)) return Wniosek.DajWierszPostepFinansowy_StawkiJednostkowe();


            return null;
        }
    }

}
