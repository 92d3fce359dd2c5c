/*
 * Tests a hand-built two-page fixture: attribute lookup and locations, holder-based location
 * updates, validity rules, and XML output that must read back identically and validate against the
 * generated schema.
 */
namespace com.quavanex.pprgenericws.pprvisualdef
{
	using System.IO;
	using System.Xml;
	using System.Xml.Linq;
	using System.Xml.Schema;
	using Xunit;
	
	
	public class PPRDisplayDefinitionTests
	{
		/// <summary>
		/// Page 0 holds groups [a0, a1] and [a2]; page 1 holds [b0] and [b1, b2, b3], where only b3
		/// carries help values, so b3 sits at page 1, group 1, attribute 2.
		/// </summary>
		private static PPRDisplayDefinition newTwoPageDefinition()
		{
			AttVisualDef help = new AttVisualDef("b3");
			help.setHelpValues(new string[] { "one", "two" });
			PPRPageDefinition page0 = new PPRPageDefinition("P0", "First", true, true, new PPRGroupDefinition[] {
						new PPRGroupDefinition(new AttVisualDef[] { new AttVisualDef("a0"), new AttVisualDef("a1") }),
						new PPRGroupDefinition("G1", "Second", false, true, new AttVisualDef[] { new AttVisualDef("a2") })});
			PPRPageDefinition page1 = new PPRPageDefinition(new PPRGroupDefinition[] {
						new PPRGroupDefinition(new AttVisualDef[] { new AttVisualDef("b0") }),
						new PPRGroupDefinition(new AttVisualDef[] { new AttVisualDef("b1"), new AttVisualDef("b2"), help })});
			PPRDisplayDefinition displayDef = new PPRDisplayDefinition(new PPRPageDefinition[] { page0, page1 });
			displayDef.setName("Part");
			displayDef.setContextType("Edit");
			return displayDef;
		}
		
		private static void assertLocation(AttributeLocation location, int page, int group, int att)
		{
			Assert.Equal(new int[] { page, group, att }, new int[] { location.getPageIndex(), location.getGroupIndex(), location.getAttIndex() });
		}
		
		[Fact]
		public void getAttVisualDefReturnsTheAttributeWithItsLocationOrNull()
		{
			PPRDisplayDefinition displayDef = newTwoPageDefinition();
			AttVisualDef found = displayDef.getAttVisualDef("b3");
			Assert.Equal("b3", found.getAttributeDefId());
			assertLocation(found.getLocation(), 1, 1, 2);
			Assert.Null(displayDef.getAttVisualDef("zz"));
			// A definition built with no pages yields null rather than throwing.
			Assert.Null(new PPRDisplayDefinition().getAttVisualDef("b2"));
		}
		
		[Fact]
		public void updateLocationPutsTheLocationIntoTheHeldValue()
		{
			PPRDisplayDefinition displayDef = newTwoPageDefinition();
			AttVisualDefHolder holder = new AttVisualDefHolder(new AttVisualDef("a2"));
			displayDef.updateLocation(holder);
			// a2 is the first and only attribute of page 0's second group, hence (0, 1, 0).
			assertLocation(holder.getValue().getLocation(), 0, 1, 0);
			// A fresh AttVisualDef carrying only the id b0 is still resolved to page 1, group 0,
			// attribute 0.
			assertLocation(displayDef.getCurrentLocation(new AttVisualDef("b0")), 1, 0, 0);
		}
		
		[Fact]
		public void validityRules()
		{
			// Zero indices are valid; any single negative index makes the location invalid.
			Assert.True(new AttributeLocation(0, 0, 0).isValid());
			Assert.False(new AttributeLocation(-1, 0, 0).isValid());
			Assert.False(new AttributeLocation(0, -1, 0).isValid());
			Assert.False(new AttributeLocation(0, 0, -1).isValid());
			// A default-constructed AttVisualDef is invalid while one given an id is valid.
			Assert.False(new AttVisualDef().isValid());
			Assert.True(new AttVisualDef("a0").isValid());
			Assert.False(new AttVisualDef("a0", -1, true).isLocationOk());
			Assert.True(new AttVisualDef("a0", 2, true).isLocationOk());
		}
		
		[Fact]
		public void xmlStringReadsBackToTheSameDefinition()
		{
			PPRDisplayDefinition displayDef = newTwoPageDefinition();
			displayDef.getAttVisualDef("a2");
			string xml = displayDef.getXml(false);
			PPRDisplayDefinition readDef = PPRDisplayDefinition.readFromXmlString(xml);
			// Reading the written XML and writing it again must give the exact same text, so
			// serialisation is stable.
			Assert.Equal(xml, readDef.getXml(false));
			Assert.Equal(new string[] { "one", "two" }, readDef.getPages()[1].getGroups()[1].getAttVisualDefinitions()[2].getHelpValues());
			// Locations are recomputed on the read-back definition, matching the original fixture.
			assertLocation(readDef.getAttVisualDef("b3").getLocation(), 1, 1, 2);
		}
		
		[Fact]
		public void xmlWithSchemaValidatesAndReadsBackFromFile()
		{
			PPRDisplayDefinition displayDef = newTwoPageDefinition();
			XmlSchemaSet schemas = new XmlSchemaSet();
			schemas.Add(null, XmlReader.Create(new StringReader(displayDef.getXsd())));
			string path = Path.GetTempFileName();
			File.WriteAllText(path, displayDef.getXml(true));
			// The handler rethrows each validation error so any schema violation fails the test;
			// both getXml(true) from the file and getXml(false) are checked.
			XDocument.Load(path).Validate(schemas, (sender, e) => throw e.Exception);
			XDocument.Parse(displayDef.getXml(false)).Validate(schemas, (sender, e) => throw e.Exception);
			PPRDisplayDefinition readDef = PPRDisplayDefinition.readFromXMLFile(path);
			File.Delete(path);
			Assert.Equal(displayDef.getXml(false), readDef.getXml(false));
		}
	}
}
