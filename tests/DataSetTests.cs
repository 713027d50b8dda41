/*
 * Checks the typed ImageDataSet. A row in each of its three tables must survive an XML write and
 * read with an embedded schema. A clone must keep the typed tables but no rows. A column that was
 * never set must throw on typed access, and the info id must act as a unique, non-null key. The
 * last test runs the two runtime-signature checks in a separate application domain through
 * Ui.Isolated and reads their joined answer back.
 */
using System;
using System.Data;
using System.IO;
using Xunit;

public class DataSetTests
{
    [Fact]
    public void TablesRoundTripThroughXmlAndCloneKeepsTheTypedTables()
    {
        ImageDataSet data = new ImageDataSet();
        // NewRow returns a plain DataRow, so the cast is needed to reach the typed properties; the
        // row belongs to no table until Rows.Add.
        ImageDataSet.InfosRow info = (ImageDataSet.InfosRow)data.GetInfosTable().NewRow();
        info.id = 5; info.categoryname = "Bank"; info.title = "PIN"; info.content = "1111"; info.password = "secret";
        info.active = true; info.allowsync = false; info.edited = true; info.owner = "alice";
        data.GetInfosTable().Rows.Add(info);
        ImageDataSet.CategoriesRow category = (ImageDataSet.CategoriesRow)data.GetCategoriesTable().NewRow();
        category.categoryname = "Bank"; category.active = true; category.owner = "alice";
        data.GetCategoriesTable().Rows.Add(category);
        ImageDataSet.ImagesRow image = (ImageDataSet.ImagesRow)data.GetImagesTable().NewRow();
        image.infoid = 5; image.filepath = "/images/7.jpg"; image.online = true; image.imageid = 7;
        data.GetImagesTable().Rows.Add(image);

        MemoryStream stream = new MemoryStream();
        // WriteSchema puts the schema in the stream ahead of the data, so ReadXml has column
        // definitions for the rows it reads.
        data.WriteXml(stream, XmlWriteMode.WriteSchema);
        // Rewinds to the start; without it ReadXml would begin past everything just written.
        stream.Position = 0;
        ImageDataSet read = new ImageDataSet();
        read.ReadXml(stream);

        ImageDataSet.InfosRow readInfo = (ImageDataSet.InfosRow)read.GetInfosTable().Rows[0];
        // The boxed values compare by Equals, so a column must come back with its own type: an id
        // read back as a long or a string would fail against the int 5.
        Assert.Equal(new object[] { 5, "Bank", "PIN", "1111", "secret", true, false, true, "alice" },
                     new object[] { readInfo.id, readInfo.categoryname, readInfo.title, readInfo.content, readInfo.password, readInfo.active, readInfo.allowsync, readInfo.edited, readInfo.owner });
        ImageDataSet.CategoriesRow readCategory = (ImageDataSet.CategoriesRow)read.GetCategoriesTable().Rows[0];
        Assert.Equal(new object[] { "Bank", true, "alice" }, new object[] { readCategory.categoryname, readCategory.active, readCategory.owner });
        ImageDataSet.ImagesRow readImage = (ImageDataSet.ImagesRow)read.GetImagesTable().Rows[0];
        Assert.Equal(new object[] { 5, "/images/7.jpg", true, 7 }, new object[] { readImage.infoid, readImage.filepath, readImage.online, readImage.imageid });

        // Clone copies the structure but not the rows, so the cloned tables are empty yet still
        // create typed rows.
        ImageDataSet clone = (ImageDataSet)data.Clone();
        Assert.Empty(clone.GetInfosTable().Rows);
        Assert.IsType<ImageDataSet.ImagesRow>(clone.GetImagesTable().NewRow());
    }

    [Fact]
    public void NullColumnThrowsStrongTypingAndTheIdIsAKey()
    {
        ImageDataSet.InfosDataTable infos = new ImageDataSet().GetInfosTable();
        ImageDataSet.InfosRow info = (ImageDataSet.InfosRow)infos.NewRow();
        info.id = 1;
        infos.Rows.Add(info);
        // A column never set holds DBNull: IstitleNull reports it, and the typed getter throws
        // StrongTypingException instead of returning null.
        Assert.True(info.IstitleNull());
        Assert.Throws<StrongTypingException>(() => info.title);

        ImageDataSet.InfosRow twin = (ImageDataSet.InfosRow)infos.NewRow();
        twin.id = 1;
        // A second row with the same id breaks the unique constraint on id, so Rows.Add throws
        // ConstraintException and the row is not added.
        Assert.Throws<ConstraintException>(() => infos.Rows.Add(twin));
        // A fresh row with no id is refused because id allows no nulls, so id is required as well
        // as unique.
        Assert.Throws<NoNullAllowedException>(() => infos.Rows.Add(infos.NewRow()));
    }

    /// <summary>
    /// Runs in a domain of its own: once a SOAP client has loaded System.Web, Mono's configuration no longer
    /// reads the tests' appSettings.
    /// </summary>
    [Fact]
    public void RuntimeSignatureMatchesWhateverTheCaseOfTheSuffix()
    {
        // No Ui.Run happens here, so only the "result" slot is filled and seen[0] and seen[1] stay
        // null; the two checks are joined as "True" or "False" with a space.
        string[][] seen = Ui.Isolated(() => AppDomain.CurrentDomain.SetData("result",
            new[] { RuntimeDetection.MatchesRuntimeSignatureOne() + " " + RuntimeDetection.MatchesRuntimeSignatureTwo() }));
        Assert.Equal("True False", seen[2][0]);
    }
}
