/*
 * Round-trip test of the entity XML: each entity's Xml, read back through its static FromXml,
 * gives the same values, including binary chunk data and an ordered instruction list, and the
 * identifier is written as an attribute of the element.
 */
using JalteTor.Common.Gdf.Entities;
using Xunit;

namespace JalteTor.Tests
{
	public class EntitiesTests
	{
		[Fact]
		public void EntitiesReadBackFromTheirOwnXml()
		{
			Chunk chunk = new Chunk();
			chunk.ChunkNumber = 3;
			// 250 is above 127, so it comes back only if the encoding keeps each whole byte.
			chunk.Data = new byte[] { 1, 2, 250 };
			Chunk chunkBack = Chunk.FromXml(chunk.Xml);
			Assert.Equal(3, chunkBack.ChunkNumber);
			Assert.Equal(new byte[] { 1, 2, 250 }, chunkBack.Data);

			CaseType caseType = new CaseType();
			caseType.CaseNumber = "2026-0042";
			caseType.Instructions.Add("Call back");
			caseType.Instructions.Add("File the invoice");
			CaseType caseBack = CaseType.FromXml(caseType.Xml);
			Assert.Equal("2026-0042", caseBack.CaseNumber);
			Assert.Equal(2, caseBack.Instructions.Count);
			Assert.Equal("File the invoice", caseBack.Instructions[1]);

			// The identifier is an attribute, as ReferenceCount is
			caseType.ID = "C-17";
			Assert.Contains("ID=\"C-17\"", caseType.Xml);
			Assert.Equal("C-17", CaseType.FromXml("<gdf:CaseType xmlns:gdf=\"http://rep.jaltetor.net/gdf/xml/schemas/\" ID=\"C-17\" ReferenceCount=\"2\" />").ID);
		}
	}
}
