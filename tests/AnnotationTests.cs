/*
 * Tests annotations on model objects. LoadResources reads data/miriam.xml and installs it as the
 * global resource list before the first and third tests resolve URIs. The tests read descriptions
 * and references back as RDF, edit notes and unsupported annotations, parse and rename RDF graphs,
 * and map names, IDs and URIs.
 */
using System;
using System.IO;
using org.WELTAVEX;
using Xunit;

public class AnnotationTests {
  static CMIRIAMResources LoadResources() {
    var res = new CMIRIAMResources();
    Assert.True(res.updateMIRIAMResourcesFromFile(null, Path.Combine(AppContext.BaseDirectory, "data", "miriam.xml")));
    CMIRIAMResourceObject.setMIRIAMResources(res);
    return res;
  }

  [Fact]
  public void DescriptionsAndReferencesAreTripletsOfTheMiriamAnnotation() {
    using var res = LoadResources();
    using var r = new CReaction("R");
    CAnnotation a = CAnnotation.castObject(r);
    a.initMiriamAnnotation("R1");
    using var d = new CBiologicalDescription("d", r);
    // Passing r as parent ties the description to r's annotation, so later setters change that
    // annotation's RDF.
    d.setPredicate("is version of");
    d.setResource("UniProt Knowledgebase");
    d.setId("P12345");
    using var cite = new CReference("ref", r);
    cite.setResource("PubMed");
    cite.setId("123");
    cite.setDescription("The paper");
    Assert.Equal("urn:miriam:uniprot:P12345", d.getURI());

    // The predicate text "is version of" comes out as the bqbiol:isVersionOf element.
    string xml = CRDFGraph.fromString(r.getMiriamAnnotation()).toXmlString();
    Assert.Contains("<rdf:Description rdf:about=\"#R1\">", xml);
    Assert.Contains("<bqbiol:isVersionOf>", xml);
    Assert.Contains("<rdf:li rdf:resource=\"urn:miriam:uniprot:P12345\"/>", xml);
    Assert.Contains("<dcterms:description>The paper</dcterms:description>", xml);

    using var copy = new CBiologicalDescription(d.getTriplet());
    using var citeCopy = new CReference(cite.getTriplet());
    Assert.Equal(("is version of", "UniProt Knowledgebase", "P12345"), (copy.getPredicate(), copy.getResource(), copy.getId()));
    Assert.Equal(("PubMed", "The paper"), (citeCopy.getResource(), citeCopy.getDescription()));

    // Changing the ID rewrites the stored annotation, so the old identifier no longer appears
    // anywhere in it.
    d.setId("Q99999");
    Assert.DoesNotContain("P12345", a.getMiriamAnnotation());
    Assert.Contains("Q99999", a.getMiriamAnnotation());
    d.setId("not an id");
    // With an invalid ID, clearInvalidEntries empties the description's resource and drops its
    // triple, while the reference's PubMed entry remains.
    d.clearInvalidEntries();
    Assert.Equal("", d.getResource());
    Assert.DoesNotContain("isVersionOf", a.getMiriamAnnotation());
    Assert.Contains("urn:miriam:pubmed:123", a.getMiriamAnnotation());
  }

  [Fact]
  public void NotesUnsupportedAnnotationsAndRdfGraphs() {
    using var k = new CModelValue("k");
    CAnnotation a = CAnnotation.castObject(k);
    Assert.Null(CAnnotation.castObject(new CDataModel().getListOfLayouts()));
    a.setNotes("<body>fast</body>");
    Assert.Equal("<body>fast</body>", k.getNotes());
    Assert.True(a.addUnsupportedAnnotation("http://x.org/a", "<a:x xmlns:a=\"http://x.org/a\"/>"));
    Assert.True(k.addUnsupportedAnnotation("http://x.org/b", "<b/>"));
    // A name that is already present is refused, as is content that is not well-formed XML.
    Assert.False(a.addUnsupportedAnnotation("http://x.org/a", "<other/>"));
    Assert.False(a.addUnsupportedAnnotation("http://x.org/c", "<unclosed>"));
    // Replacing only works for a name already present; removing the first leaves one entry, found
    // at index 0.
    Assert.True(a.replaceUnsupportedAnnotation("http://x.org/b", "<b>2</b>"));
    Assert.False(a.replaceUnsupportedAnnotation("http://x.org/none", "<b/>"));
    Assert.True(a.removeUnsupportedAnnotation("http://x.org/a"));
    Assert.False(a.hasUnsupportedAnnotation("http://x.org/a"));
    Assert.Equal((1, "http://x.org/b", "<b>2</b>"), (a.getNumUnsupportedAnnotations(), a.getUnsupportedAnnotationName(0), a.getUnsupportedAnnotation(0)));

    const string rdf = "<rdf:RDF xmlns:rdf=\"http://www.w3.org/1999/02/22-rdf-syntax-ns#\" xmlns:bqbiol=\"http://biomodels.net/biology-qualifiers/\" xmlns:dc=\"http://purl.org/dc/elements/1.1/\">"
      + "<rdf:Description rdf:about=\"#old\"><bqbiol:is><rdf:Bag><rdf:li rdf:resource=\"urn:miriam:obo.chebi:CHEBI%3A17234\"/></rdf:Bag></bqbiol:is></rdf:Description></rdf:RDF>";
    a.setMiriamAnnotation(rdf, "new", "old");
    CRDFGraph g = CRDFGraph.fromString(a.getMiriamAnnotation());
    Assert.Contains("rdf:about=\"#new\"", g.toXmlString());
    Assert.True(g.guessGraphRoot("new"));
    Assert.False(g.guessGraphRoot("missing"));
    // Rebinding an existing prefix to another URI is refused; a new prefix is accepted but gone
    // from the output after updateNamespaces.
    Assert.False(g.addNameSpace("bqbiol", "http://other.org/"));
    Assert.True(g.addNameSpace("ex", "http://example.org/"));
    g.updateNamespaces();
    Assert.DoesNotContain("xmlns:ex", g.toXmlString());
    // generatedNodeId returns _:b7 for b7, but the test expects another ID for b0.
    Assert.Equal("_:b7", g.generatedNodeId("b7"));
    Assert.NotEqual("_:b0", g.generatedNodeId("b0"));
    Assert.False(g.empty());
    Assert.True(new CRDFGraph().empty());

    // Unclosed RDF and non-RDF XML both parse to null, and setMiriamAnnotation rejects non-RDF
    // text with ArgumentException.
    Assert.Null(CRDFGraph.fromString("<rdf:RDF xmlns:rdf=\"http://www.w3.org/1999/02/22-rdf-syntax-ns#\"><rdf:Description>"));
    Assert.Null(CRDFGraph.fromString("<html><body/></html>"));
    Assert.Throws<ArgumentException>(() => a.setMiriamAnnotation("not rdf", "new", "old"));
  }

  [Fact]
  public void ResourcesFromAFileAndConsistentResourceObjects() {
    using var res = LoadResources();
    res.setMIRIAMUpdateFrequencyInDays(7);
    Assert.Equal(7u, res.getMIRIAMUpdateFrequency());
    Assert.True(res.getMIRIAMLastUpdateDate() > 0);
    // Index lookups accept a display name, an identifiers.org URL or a urn:lsid URI.
    Assert.Equal(1u, res.getResourceIndexFromDisplayName("PubMed"));
    Assert.Equal(2u, res.getMIRIAMResourceIndex("http://identifiers.org/chebi/CHEBI:17234"));
    Assert.Equal(0u, res.getMIRIAMResourceIndex("urn:lsid:uniprot.org:uniprot:P12345"));
    Assert.True(CMIRIAMResources.isCitation("urn:miriam:pubmed:123"));
    Assert.False(CMIRIAMResources.isCitation("urn:miriam:obo.chebi:CHEBI%3A1"));

    using var o = new CMIRIAMResourceObject("ChEBI", "CHEBI:17234");
    // The ID CHEBI:17234 is percent-encoded in the URN, its colon becoming %3A, but kept as is in
    // the identifiers.org URL.
    Assert.Equal("urn:miriam:obo.chebi:CHEBI%3A17234", o.getURI());
    Assert.Equal("http://identifiers.org/chebi/CHEBI:17234", o.getIdentifiersOrgURL());
    Assert.True(o.isValid());
    Assert.True(o.setURI("http://identifiers.org/uniprot/P12345"));
    Assert.Equal(("UniProt Knowledgebase", "P12345", "urn:miriam:uniprot:P12345"), (o.getDisplayName(), o.getId(), o.getURI()));
    // An ID the resource rejects makes the object invalid, while isValid with an argument checks
    // that URI on its own.
    Assert.False(o.setId("12"));
    Assert.False(o.isValid());
    Assert.True(o.isValid("urn:miriam:pubmed:42"));

    using var unknown = new CMIRIAMResourceObject("No Such Database", "1");
    Assert.False(unknown.isValid());
    // An unknown database gives no URI, refuses URI and display-name changes, and reports index
    // uint.MaxValue as not found.
    Assert.Equal("", unknown.getURI());
    Assert.False(unknown.setURI("urn:miriam:nosuch:1"));
    Assert.False(unknown.setDisplayName("No Such Database"));
    Assert.Equal(uint.MaxValue, res.getMIRIAMResourceIndex("urn:miriam:nosuch:1"));
  }
}
