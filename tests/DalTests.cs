/*
 * Checks the DAL record classes, which expose typed properties over a field store reached by a
 * string indexer, and the map from field name to DALType returned by FieldTypes. A value set
 * through a typed property reads back through .Value, and an unset field reads as null. A read
 * converts whatever is stored and fails with the conversion's own exception when the stored value
 * has another type or is too large. The map is kept per record class rather than per instance, and
 * it is empty for a class without properties.
 */
using System;
using System.Collections.Generic;
using DAL;
using DAL.INVOICE;
using DAL.STAGE;
using Xunit;

namespace Dallatia.Electrical.Tests
{
    public class DalTests
    {
        [Fact]
        public void InvoiceSearchParamsAreFilledAndReadBackTyped()
        {
            INVOICE_SEARCH_PARAMS lParams = new INVOICE_SEARCH_PARAMS();
            lParams.PONUMBER = "PO-17";
            lParams.INVOICEDATEFROM = new DateTime(2020, 1, 1);
            lParams.INVOICEDATETO = new DateTime(2020, 3, 31);

            Assert.Equal("PO-17", lParams.PONUMBER.Value);
            Assert.Equal(new DateTime(2020, 1, 1), lParams.INVOICEDATEFROM.Value);
            Assert.Equal(new DateTime(2020, 3, 31), lParams.INVOICEDATETO.Value);

            Dictionary<string, DALType> lTypes = lParams.FieldTypes();
            // Twelve string fields and four date fields make up the count of 16.
            Assert.Equal(16, lTypes.Count);
            foreach (string lName in new[] { "INVOICENUMBER", "PONUMBER", "PROJECTNAME", "MANUFACTURER",
                "MANUFACTURERORDERNUMBER", "INVOICESTATUS", "CUSTOMERGID", "CUSTOMERSOLDTONAME",
                "CUSTOMERACCOUNTNUMBER", "PARTNERID", "AGENTID", "FLASHORDERNUMBER" })
            {
                Assert.Equal(DALType.String, lTypes[lName]);
            }
            foreach (string lName in new[] { "INVOICEDATEFROM", "INVOICEDATETO", "PAYPERIODDATEFROM", "PAYPERIODDATETO" })
            {
                Assert.Equal(DALType.DateTime, lTypes[lName]);
            }
        }

        [Fact]
        public void UnsetFieldReadsAsNull()
        {
            // Nothing has been stored yet, so both fields read as null.
            INVOICE_SEARCH_RESULT lResult = new INVOICE_SEARCH_RESULT();
            Assert.Null(lResult.UID);
            Assert.Null(lResult.BASEAMOUNT);
        }

        [Fact]
        public void StoredValueOfAnotherTypeFailsOnRead()
        {
            INVOICE_SEARCH_RESULT lResult = new INVOICE_SEARCH_RESULT();
            // The indexer stores raw objects without checking them against the field's type; the
            // mismatch only shows when the typed property is read.
            lResult["BASEAMOUNT"] = new DateTime(2020, 1, 1);
            lResult["ASSOCIATED"] = "Y";

            Assert.Throws<InvalidCastException>(() => lResult.BASEAMOUNT);
            // The two failures differ: a DateTime in BASEAMOUNT cannot be cast, while "Y" in
            // ASSOCIATED is a string that does not convert.
            Assert.Throws<FormatException>(() => lResult.ASSOCIATED);
        }

        [Fact]
        public void IntIsReadFromAWiderValueThatFits()
        {
            CALVEMEX_SEQUENCES lRow = new CALVEMEX_SEQUENCES();
            // A long and a decimal feed int properties, and both values fit, so 42 and 7 come
            // back.
            lRow["SEQID"] = 42L;
            lRow["UNID"] = 7m;
            lRow["DIRTY"] = long.MaxValue;

            Assert.Equal(42, lRow.SEQID.Value);
            Assert.Equal(7, lRow.UNID.Value);
            // long.MaxValue is beyond the range of int, so reading DIRTY throws.
            Assert.Throws<OverflowException>(() => lRow.DIRTY);
        }

        [Fact]
        public void RecordWithoutPropertiesHasAnEmptyMap()
        {
            Assert.Empty(new DATASET_USE_GET_PARAMS().FieldTypes());
        }

        [Fact]
        public void EachRecordClassKeepsItsOwnMap()
        {
            // Two separate objects return the same map instance, so the map belongs to the class
            // and is not built per object.
            Assert.Same(new CALVEMEX_CUSTOMER().FieldTypes(), new CALVEMEX_CUSTOMER().FieldTypes());
            Assert.Equal(DALType.String, new CALVEMEX_CUSTOMER().FieldTypes()["UNID"]);
            // Both classes have a UNID field but with different types, which shows the maps are
            // not shared between classes.
            Assert.Equal(DALType.Int, new CALVEMEX_OPERATIONS().FieldTypes()["UNID"]);
        }
    }
}
