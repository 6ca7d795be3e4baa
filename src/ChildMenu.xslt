<?xml version="1.0"?>
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:param name="PRFX" />
  <xsl:template match="/menubars">
    <ul class="childmenu">
      <xsl:for-each select="menus/items">
        <li><a href="{Url}?MID={ChildMnuID}&amp;PRFX={$PRFX}"><xsl:value-of select="MnuName" /></a></li>
      </xsl:for-each>
    </ul>
  </xsl:template>
</xsl:stylesheet>
