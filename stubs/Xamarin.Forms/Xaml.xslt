<!-- Stand-in for the Xamarin.Forms step that makes a .xaml's partial class. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:x="http://schemas.microsoft.com/winfx/2009/xaml">
	<xsl:output method="text" />
	<xsl:template match="/*">
		<xsl:value-of select="concat('#pragma warning disable&#10;namespace ', substring-before(@x:Class, '.'), ' { partial class ', substring-after(@x:Class, '.'), ' : Xamarin.Forms.', local-name(), ' { ')" />
		<xsl:for-each select="//*[@x:Name]">
			<xsl:value-of select="concat('Xamarin.Forms.', local-name(), ' ', @x:Name, '; ')" />
		</xsl:for-each>
		<xsl:text>void InitializeComponent() => Xamarin.Forms.Xaml.Loader.Load(this); } }</xsl:text>
	</xsl:template>
</xsl:stylesheet>
