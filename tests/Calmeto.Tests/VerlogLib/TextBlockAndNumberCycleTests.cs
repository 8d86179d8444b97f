using System;
using Xunit;

namespace Calmeto.Tests.VerlogLib
{
    /// <summary>Issue 8: text blocks and number cycles per document kind (save, read, next number).</summary>
    public class TextBlockAndNumberCycleTests
    {
        [Fact]
        public void TextBlockAndNumberCycleOfADocumentKindAreSavedAndRead()
        {
            using (new LibEnvironment())
            {
                // The shipped database has text blocks 1 to 10 and none for reminders.
                var block = new ClsTextBlocks(Documents.Mahnung, "Mahnung Standard", "Mahnung", true, "Betreff", "Zahlbar sofort", "Fußzeile");
                block.TextBlockNr = block.GetNextPrimaryKeyNumber();
                Assert.Equal(11, block.TextBlockNr);
                Assert.True(block.Save());

                var read = new ClsTextBlocks(Documents.Mahnung);
                Assert.Equal(11, read.TextBlockNr);
                Assert.Equal("Zahlbar sofort", read.PaymentTerms);
                read.Subject = "Zahlungserinnerung";
                Assert.True(read.Update());
                Assert.Equal("Zahlungserinnerung", new ClsTextBlocks(Documents.Mahnung).Subject);

                var cycle = new ClsNumberCycles(Documents.Rechnung);
                Assert.Equal(1, cycle.NumberCycleNr);
                cycle.StartNr = 42;
                Assert.True(cycle.Update());
                var next = new ClsNumberCycles(Documents.Rechnung);
                Assert.Equal(DateTime.Now.Year + "/42", next.ToString());
                Assert.Equal(42, next.GetStartNrFromString(next.ToString()));
                Assert.Equal(10, next.GetNextPrimaryKeyNumber());
            }
        }

        [Fact]
        public void StandardTextBlockOfTheKindIsTakenBeforeTheOthers()
        {
            using (new LibEnvironment())
            {
                var other = new ClsTextBlocks(Documents.Rechnung, "Rechnung kurz", "Rechnung", false, "", "", "");
                other.TextBlockNr = other.GetNextPrimaryKeyNumber();
                Assert.True(other.Save());

                Assert.Equal(1, new ClsTextBlocks(Documents.Rechnung).TextBlockNr);
            }
        }

        [Fact]
        public void WithoutStandardTheFirstBlockOfTheKindIsTaken()
        {
            using (new LibEnvironment())
            {
                var none = new ClsTextBlocks(Documents.Kunden);
                Assert.Equal(-1, none.TextBlockNr);
                Assert.Equal(Documents.Kunden, none.KindOfDocument);

                var only = new ClsTextBlocks(Documents.Kunden, "Kunden", "Kundenblatt", false, "", "", "");
                only.TextBlockNr = only.GetNextPrimaryKeyNumber();
                Assert.True(only.Save());
                Assert.Equal(only.TextBlockNr, new ClsTextBlocks(Documents.Kunden).TextBlockNr);
            }
        }

        [Fact]
        public void TextBlockWithoutNumberIsNotSaved()
        {
            using (var env = new LibEnvironment())
            {
                var block = new ClsTextBlocks(Documents.Mahnung, "Mahnung", "Mahnung", true, "", "", "");
                Assert.False(block.Save());
                Assert.Equal("10", env.Scalar("SELECT COUNT(*) FROM T_TextBlocks").ToString());
            }
        }
    }
}
