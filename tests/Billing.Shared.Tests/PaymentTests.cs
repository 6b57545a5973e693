/*
 * Checks the payment name lists, the payment code constants, and how payment and offer pages
 * travel as JSON. The name-list checks tie each enum's numeric values to positions in its name
 * list. The round-trip test sends a nested payment and an offer through serialization and then
 * checks the export column map against PaymentDto properties.
 */
using System.Text.Json;
using Billing.Shared.DataTranferObjects;
using Xunit;

namespace Billing.Shared.Tests
{
    public class PaymentTests
    {
        /// <summary>
        /// Passes only if the enum's values, converted to int, are exactly 0 to names.Count − 1.
        /// This makes the values run from zero with no gaps and gives every value exactly one name
        /// at its own index.
        /// </summary>
        private static void AssertOneNamePerValue<T>(List<string> names) where T : struct, Enum
        {
            Assert.Equal(Enumerable.Range(0, names.Count), Enum.GetValues<T>().Select(v => Convert.ToInt32(v)));
        }

        [Fact]
        public void EachValueNumberGivesItsName()
        {
            AssertOneNamePerValue<PaymentAction>(PaymentHelper.PaymentActionNames);
            AssertOneNamePerValue<PaymentState>(PaymentHelper.PaymentStateNames);
            AssertOneNamePerValue<PaymentType>(PaymentHelper.PaymentTypeNames);
            AssertOneNamePerValue<PaymentCategory>(PaymentHelper.PaymentCategoryNames);

            // Names are found by casting the enum value to short and using it as a list index.
            Assert.Equal("Εκκρεμής για Τράπεζα", PaymentHelper.PaymentStateNames[(short)PaymentState.PendingBank]);
            Assert.Equal("Ημερομηνία Πάγιας Εντολής", PaymentHelper.PaymentActionNames[(short)PaymentAction.PaymentChargeDate]);
            Assert.Equal("Πειραιώς Πάγια Εντολή", PaymentHelper.PaymentTypeNames[(short)PaymentType.InterBankWinbank]);
            Assert.Equal("Οικολογικά 2023", PaymentHelper.PaymentCategoryNames[(short)PaymentCategory.Eco23]);

            // The payment code constants must equal the matching ConfigDto config constants, pair
            // by pair.
            Assert.Equal(
                new[] { ConfigDto.config_PAG, ConfigDto.config_ECO61, ConfigDto.config_ECO74, ConfigDto.config_DIASRF },
                new[] { PaymentHelper.PaymentCode_PAG, PaymentHelper.PaymentCode_ECO61, PaymentHelper.PaymentCode_ECO74, PaymentHelper.PaymentCode_DIASRF });
        }

        [Fact]
        public void PaymentTravelsAsJsonAndExportsByColumnName()
        {
            // A parent payment with details, one child and one log entry, so the nested lists are
            // checked in the round trip too.
            var payment = new PaymentDto
            {
                Id = 40, OrganizationId = 3, UserName = "kyd01", Tax_number = "123456789", Tax_office = 1101,
                Last_name = "Παπαδόπουλος", First_name = "Γεώργιος", Father_name = "Ιωάννης", Name = "Παπαδόπουλος Γεώργιος",
                Iban = "GR1601101250000000012300695", MobilePhone = "6912345678", Amount = 120m, Remainder = 30m,
                PaymentCategory = (short)PaymentCategory.Eae23,
                PaymentState = (short)PaymentState.SemiDone, LastChildPayment = 41,
                PaymentDetails = new PaymentDetailsDto { Items = { new PaymentLineDto { ServiceCode = "PAG", Amount = 120m, CalculatedAmount = 150m, Discount = 30m } } },
                ChildPayments = new List<PaymentDto> { new PaymentDto { Id = 41, Parent_Payment = 40, Amount = 30m } },
                PaymentLogs = new List<PaymentsLogDto> { new PaymentsLogDto { PaymentId = 40, PaymentAction = (short)PaymentAction.PaymentCreateSemiDoneChild } },
            };
            // The offer reuses the payment's details object, so its details are checked as well.
            var offer = new OfferDto { Id = 5, Amount = 120m, OfferDetails = payment.PaymentDetails, ApplicationSummary = new ApplicationSummaryDto { Id = "1024" } };

            // Each page is serialized and read back, so every assertion below runs on deserialized
            // copies.
            var page = JsonSerializer.Deserialize<PaymentPagingDto>(JsonSerializer.Serialize(new PaymentPagingDto { Count = 9, Results = new List<PaymentDto> { payment } }))!;
            var offers = JsonSerializer.Deserialize<OfferPagingDto>(JsonSerializer.Serialize(new OfferPagingDto { Count = 1, Results = new List<OfferDto> { offer } }))!;
            var read = page.Results.Single();
            var child = read.ChildPayments.Single();
            var readOffer = offers.Results.Single();

            Assert.Equal(9, page.Count);
            // The child never had PaymentState or PaymentType set, yet it reads back as Pending
            // and InterBankWinbank. These are the values an unset PaymentDto carries.
            Assert.Equal((short)PaymentState.Pending, child.PaymentState);
            Assert.Equal((short)PaymentType.InterBankWinbank, child.PaymentType);
            Assert.Equal((40, 30m), (child.Parent_Payment, child.Amount));
            Assert.Equal(("PAG", 150m), (read.PaymentDetails.Items.Single().ServiceCode, read.PaymentDetails.Items.Single().CalculatedAmount));
            Assert.Equal((short)PaymentAction.PaymentCreateSemiDoneChild, read.PaymentLogs.Single().PaymentAction);
            Assert.Equal(("PAG", "1024"), (readOffer.OfferDetails.Items.Single().ServiceCode, readOffer.ApplicationSummary!.Id));

            // Column keys must be exactly 1 to 16 in order.
            Assert.Equal(Enumerable.Range(1, 16), PaymentExport.Columns.Keys);
            foreach (var name in PaymentExport.Columns.Values)
            {
                // Each export column value must name a public PaymentDto property, and that
                // property must hold the same value after the round trip.
                var property = typeof(PaymentDto).GetProperty(name);
                Assert.NotNull(property);
                Assert.Equal(property.GetValue(payment), property.GetValue(read));
            }
        }
    }
}
