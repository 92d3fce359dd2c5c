/*
 * Models a whole display layout as pages of groups of attribute entries and converts it to and
 * from XML. readFromXmlString and readFromXMLFile turn Page, Group and AttVisualDef elements (with
 * HelpValue children) into the matching objects, and getXml writes the same names back, optionally
 * embedding an XSD from an embedded resource. getAttVisualDef searches pages, then groups, then
 * entries for an identifier and records the found position on the entry, which updateLocation and
 * getCurrentLocation build on.
 */
namespace com.quavanex.pprgenericws.pprvisualdef
{
	using com.quavanex.catjwsinfra.catjwsitype;
	using System;
	using System.IO;
	using System.Linq;
	using System.Runtime.InteropServices;
	using System.Xml.Linq;
	
	
	[Guid("110ef229-8f33-4ccf-b374-a271dfd21072")]
	public class PPRDisplayDefinition
	{
		private string _ClassIdentifier;
		
		private string _ContextType;
		
		private bool _IsDefaultPage;
		
		private string _Name;
		
		private PPRPageDefinition[] _Pages;
		
		/// <summary>
		/// Starts with one default page, which holds one empty default group.
		/// </summary>
		public PPRDisplayDefinition() : 
				base()
		{
			this._Pages = new PPRPageDefinition[1];
			this._Pages[0] = new PPRPageDefinition();
			this._Name = "new PRRDefinition";
			this._IsDefaultPage = true;
		}
		
		public PPRDisplayDefinition(PPRPageDefinition[] iPagesDef) : 
				base()
		{
			this._Pages = iPagesDef;
			this._IsDefaultPage = false;
		}
		
		public virtual string getClassIdentifier()
		{
			return this._ClassIdentifier;
		}
		
		public virtual void setClassIdentifier(string iValue)
		{
			this._ClassIdentifier = iValue;
		}
		
		public virtual string getContextType()
		{
			return this._ContextType;
		}
		
		public virtual void setContextType(string iValue)
		{
			this._ContextType = iValue;
		}
		
		public virtual bool getIsDefaultPage()
		{
			return this._IsDefaultPage;
		}
		
		public virtual void setIsDefaultPage(bool iValue)
		{
			this._IsDefaultPage = iValue;
		}
		
		public virtual string getName()
		{
			return this._Name;
		}
		
		public virtual void setName(string iValue)
		{
			this._Name = iValue;
		}
		
		public virtual PPRPageDefinition[] getPages()
		{
			return this._Pages;
		}
		
		public virtual void setPages(PPRPageDefinition[] iValue)
		{
			this._Pages = iValue;
		}
		
		/// <summary>
		/// Returns the first match in page, group, entry order and writes its position into the
		/// stored entry; a match at entry 1 of group 0 on page 2 leaves that entry's location at
		/// (2, 0, 1). Returns null if nothing matches.
		/// </summary>
		public virtual AttVisualDef getAttVisualDef(string iAttributeDefID)
		{
			AttVisualDef retAttDef = null;
			IntHolder groupIndexH = new IntHolder();
			// The holders are written only on a hit and read only after one, so these -1 starting
			// values never reach a location.
			groupIndexH.value = -1;
			IntHolder attIndexH = new IntHolder();
			attIndexH.value = -1;
			for (int pageIndex = 0; (pageIndex 
						< this._Pages.Length); pageIndex++)
			{
				retAttDef = this._Pages[pageIndex].findAttVisualDef(iAttributeDefID, groupIndexH, attIndexH);
				if ((retAttDef != null))
				{
					retAttDef.updateLocation(pageIndex, groupIndexH.getValue(), attIndexH.getValue());
					return retAttDef;
				}
			}
			return null;
		}
		
		/// <summary>
		/// Makes the held entry share the location object of the stored entry with the same
		/// identifier, so later changes to either show in both; throws NullReferenceException if
		/// none matches.
		/// </summary>
		public virtual void updateLocation(AttVisualDefHolder iAttVisualDefH)
		{
			AttVisualDef attVisualDef = this.getAttVisualDef(iAttVisualDefH.getValue().getAttributeDefId());
			iAttVisualDefH.getValue().setLocation(attVisualDef.getLocation());
		}
		
		/// <summary>
		/// Looks up by identifier, not by reference, so the result is the stored entry's location
		/// as refreshed by the search; throws NullReferenceException if none matches.
		/// </summary>
		public virtual AttributeLocation getCurrentLocation(AttVisualDef iAttVisualDef)
		{
			AttVisualDef attDef = this.getAttVisualDef(iAttVisualDef.getAttributeDefId());
			return attDef.getLocation();
		}
		
		public static PPRDisplayDefinition readFromXMLFile(string File)
		{
			return PPRDisplayDefinition.readFromXElement(XElement.Load(File));
		}
		
		public static PPRDisplayDefinition readFromXmlString(string xml)
		{
			return PPRDisplayDefinition.readFromXElement(XElement.Parse(xml));
		}
		
		/// <summary>
		/// Explicit bool and int casts of an XAttribute throw if the attribute is absent, so every
		/// flag and index attribute read here must exist, while missing string attributes become
		/// null.
		/// </summary>
		private static PPRDisplayDefinition readFromXElement(XElement iRoot)
		{
			PPRDisplayDefinition displayDef = new PPRDisplayDefinition(iRoot.Elements("Page").Select(page =>
			{
				PPRPageDefinition pageDef = new PPRPageDefinition(((string)(page.Attribute("Id"))), ((string)(page.Attribute("Alias"))), ((bool)(page.Attribute("IsBasic"))), ((bool)(page.Attribute("IsNameDisplayed"))), page.Elements("Group").Select(group =>
				{
					// Built with no entries, so the constructor's renumbering is skipped and the
					// entries set below keep the indexes read from XML.
					PPRGroupDefinition groupDef = new PPRGroupDefinition(((string)(group.Attribute("Name"))), ((string)(group.Attribute("Alias"))), ((bool)(group.Attribute("Isbasic"))), ((bool)(group.Attribute("IsNameDisplayed"))), null);
					groupDef.setAttVisualDefinitions(group.Elements("AttVisualDef").Select(att =>
					{
						AttVisualDef attDef = new AttVisualDef(((string)(att.Attribute("AttributeDefId"))), ((int)(att.Attribute("AttIndex"))), ((bool)(att.Attribute("IsBasic"))));
						attDef.setIsEditable(((bool)(att.Attribute("IsEditable"))));
						attDef.setIsRestriction(((bool)(att.Attribute("IsRestriction"))));
						attDef.setIsVisible(((bool)(att.Attribute("IsVisible"))));
						attDef.setHelpValues(att.Elements("HelpValue").Select(help => help.Value).ToArray());
						// Overwrites the position with the indexes stored in the file, not the
						// element's place in the tree.
						attDef.updateLocation(((int)(att.Attribute("PageIndex"))), ((int)(att.Attribute("GroupIndex"))), ((int)(att.Attribute("AttIndex"))));
						return attDef;
					}).ToArray());
					return groupDef;
				}).ToArray());
				// Set after construction because the five-argument page constructor always clears
				// this flag.
				pageDef.setIsDefaultGroup(((bool)(page.Attribute("IsDefaultGroup"))));
				return pageDef;
			}).ToArray());
			displayDef.setName(((string)(iRoot.Attribute("Name"))));
			displayDef.setClassIdentifier(((string)(iRoot.Attribute("ClassIdentifier"))));
			displayDef.setContextType(((string)(iRoot.Attribute("ContextType"))));
			displayDef.setIsDefaultPage(((bool)(iRoot.Attribute("IsDefaultPage"))));
			return displayDef;
		}
		
		/// <summary>
		/// Uses the attribute names the reader expects, including the lower-case "Isbasic" on
		/// groups, so a rename here needs the same rename in readFromXElement.
		/// </summary>
		public virtual string getXml(bool bSchema)
		{
			XElement root = new XElement("PPRDisplayDefinition");
			root.SetAttributeValue("Name", this._Name);
			root.SetAttributeValue("ClassIdentifier", this._ClassIdentifier);
			root.SetAttributeValue("ContextType", this._ContextType);
			root.SetAttributeValue("IsDefaultPage", this._IsDefaultPage);
			if (bSchema)
			{
				root.Add(XElement.Parse(this.getXsd()));
			}
			// A null pages, groups, entries or help-values array yields null through ?., which
			// XElement.Add ignores, so that level is left out.
			root.Add(this._Pages?.Select(page =>
			{
				XElement pageElt = new XElement("Page");
				pageElt.SetAttributeValue("Id", page.getId());
				pageElt.SetAttributeValue("Alias", page.getAlias());
				pageElt.SetAttributeValue("IsBasic", page.getIsBasic());
				pageElt.SetAttributeValue("IsNameDisplayed", page.getIsNameDisplayed());
				pageElt.SetAttributeValue("IsDefaultGroup", page.getIsDefaultGroup());
				pageElt.Add(page.getGroups()?.Select(group =>
				{
					XElement groupElt = new XElement("Group");
					groupElt.SetAttributeValue("Name", group.getName());
					groupElt.SetAttributeValue("Alias", group.getAlias());
					groupElt.SetAttributeValue("Isbasic", group.getIsbasic());
					groupElt.SetAttributeValue("IsNameDisplayed", group.getIsNameDisplayed());
					groupElt.Add(group.getAttVisualDefinitions()?.Select(att =>
					{
						XElement attElt = new XElement("AttVisualDef", att.getHelpValues()?.Select(help => new XElement("HelpValue", help)));
						attElt.SetAttributeValue("AttributeDefId", att.getAttributeDefId());
						attElt.SetAttributeValue("IsBasic", att.getIsBasic());
						attElt.SetAttributeValue("IsEditable", att.getIsEditable());
						attElt.SetAttributeValue("IsRestriction", att.getIsRestriction());
						attElt.SetAttributeValue("IsVisible", att.getIsVisible());
						// Each entry needs a non-null location or this throws.
						attElt.SetAttributeValue("PageIndex", att.getLocation().getPageIndex());
						attElt.SetAttributeValue("GroupIndex", att.getLocation().getGroupIndex());
						attElt.SetAttributeValue("AttIndex", att.getLocation().getAttIndex());
						return attElt;
					}));
					return groupElt;
				}));
				return pageElt;
			}));
			return root.ToString();
		}
		
		public virtual string getXsd()
		{
			// GetManifestResourceStream returns null when no resource has this exact name, and the
			// StreamReader constructor then throws ArgumentNullException.
			using (StreamReader reader = new StreamReader(typeof(PPRDisplayDefinition).Assembly.GetManifestResourceStream("PPRDisplayDefinition.xsd")))
			{
				return reader.ReadToEnd();
			}
		}
	}
}
