namespace GWOPResources
{
    /// <summary>
    /// Zasoby eksportu do KSI.
    /// </summary>
    public static class KSI
    {
        /// <summary>
        /// XSLT pliku KSI wniosku o płatność: kopiuje dokument, a daty zapłaty, które XmlSerializer zapisuje
        /// w elementach DataZaplatyPojedyncza i DataZaplatyZakres, przenosi wprost do DokumentPotwWydatki.
        /// </summary>
        public const string Xslt_KSI_SimWniosekPlatnosc_v2_0 =
@"<?xml version=""1.0"" encoding=""utf-8""?>
<xsl:stylesheet version=""1.0"" xmlns:xsl=""http://www.w3.org/1999/XSL/Transform"">
  <xsl:output method=""xml"" encoding=""utf-8"" indent=""yes"" />
  <xsl:strip-space elements=""*"" />
  <xsl:template match=""@*|node()"">
    <xsl:copy>
      <xsl:apply-templates select=""@*|node()"" />
    </xsl:copy>
  </xsl:template>
  <xsl:template match=""DataZaplatyPojedyncza|DataZaplatyZakres"">
    <xsl:apply-templates select=""node()"" />
  </xsl:template>
</xsl:stylesheet>
";
    }
}
