/*
 * Works with PROD_BO directly, without a form. One test round-trips every typed field through Save
 * and FillByPrimaryKey. Another checks the values that unset fields read back as. A third checks
 * that RequiredFields stops Save until the field is filled.
 */
using System;
using SF_Sample_BO;
using Xunit;
using static SFSample.Tests.Helpers;

namespace SFSample.Tests
{
    public class ProductTests
    {
        [Fact]
        public void SavesAndReadsBackEachTypedField()
        {
            CreateDatabase();
            PROD_BO product = new PROD_BO();
            product.Add();
            product.prod_SKU = "WASH-10";
            // The non-ASCII character checks that text survives storage unchanged.
            product.prod_Name = "Washer M10 \u00d8";
            product.prod_Desc = "Zinc washer";
            // Two decimal places check that the price keeps its precision.
            product.prod_Price = 1234.57m;
            // The bytes 0 and 255 test both ends of the byte range in the stored blob.
            product.prod_Image = new byte[] { 0, 255, 7 };
            product.prod_IsActive = true;
            product.prod_Created = new DateTime(2026, 12, 13, 10, 20, 30);
            product.prod_Version = 2;
            Assert.True(product.Save());
            // The freshly built database is expected to give the new product key 3.
            Assert.Equal(3, product.prod_pk);

            PROD_BO read = new PROD_BO();
            read.FillByPrimaryKey(3);
            Assert.Equal("WASH-10", read.prod_SKU);
            Assert.Equal("Washer M10 \u00d8", read.prod_Name);
            Assert.Equal("Zinc washer", read.prod_Desc);
            Assert.Equal(1234.57m, read.prod_Price);
            Assert.Equal(new byte[] { 0, 255, 7 }, read.prod_Image);
            Assert.True(read.prod_IsActive);
            Assert.Equal(new DateTime(2026, 12, 13, 10, 20, 30), read.prod_Created);
            Assert.Equal(2, read.prod_Version);
        }

        [Fact]
        public void ANewProductKeepsItsTypeDefaults()
        {
            CreateDatabase();
            PROD_BO product = new PROD_BO();
            product.Add();
            product.prod_SKU = "PIN-2";
            product.prod_Name = "Pin";
            Assert.True(product.Save());

            PROD_BO read = new PROD_BO();
            read.FillByPrimaryKey(product.prod_pk);
            // Comparing one tuple reports all six defaults in a single failure message.
            Assert.Equal(("", 0m, 0, false, DateTime.MinValue, 0), (read.prod_Desc, read.prod_Price, read.prod_Image.Length, read.prod_IsActive, read.prod_Created, read.prod_Version));
        }

        [Fact]
        public void SaveWritesNothingWhileARequiredFieldIsEmpty()
        {
            CreateDatabase();
            PROD_BO product = new PROD_BO();
            // The rule is added before Add, and prod_Desc stays unset, so Save returns false.
            product.RequiredFields.Add("prod_Desc");
            product.Add();
            product.prod_SKU = "PIN-2";
            Assert.False(product.Save());
            PROD_BO read = new PROD_BO();
            read.FillByPrimaryKey(3);
            // Count 0 shows the failed Save wrote no row.
            Assert.Equal(0, read.Count);

            product.prod_Desc = "Steel pin";
            // The same pending row saves once the required field has a value.
            Assert.True(product.Save());
            read.FillByPrimaryKey(3);
            Assert.Equal("Steel pin", read.prod_Desc);
        }
    }
}
