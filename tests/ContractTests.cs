/*
 * Pins the wire format of the request and result contracts by serializing them with the
 * framework's DataContract serializers and comparing against literal text. The request test builds
 * payloads in which every member's value is "v-" plus its wire name, so each property can be
 * checked against the name it should bind to. The result tests compare whole JSON strings, so they
 * also fix member order and show that null members are written. A final test checks that the
 * shared ISO 8601 format round-trips an instant.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using Melrotix.Altetor.AOAServiceContract;
using Melrotix.Altetor.GeneralService;
using Xunit;

namespace Melrotix.Altetor.Contracts.Tests
{
    public class ContractTests
    {
        /// <summary>
        /// These arrays are concatenated and compared position by position with the property array
        /// in the request test, so their order must match that array.
        /// </summary>
        private static readonly string[] RequestNames = { "rtn", "accountNo", "customerPresent", "amount", "denyNsf", "country" };
        private static readonly string[] OwnerNames =
        {
            "firstName", "lastName", "middleName", "namePfx", "nameSfx", "businessName", "address1", "address2",
            "city", "state", "zip", "ssn", "dob", "idType", "idNo", "idState",
        };

        /// <summary>
        /// Serializes with the value's runtime type, so derived result classes are written with all
        /// of their own members.
        /// </summary>
        private static string Json(object value)
        {
            var stream = new MemoryStream();
            new DataContractJsonSerializer(value.GetType()).WriteObject(stream, value);
            return Encoding.UTF8.GetString(stream.ToArray());
        }

        /// <summary>
        /// For names {"rtn","accountNo"} this yields
        /// "&lt;rtn&gt;v-rtn&lt;/rtn&gt;&lt;accountNo&gt;v-accountNo&lt;/accountNo&gt;" for XML and
        /// "\"rtn\":\"v-rtn\",\"accountNo\":\"v-accountNo\"" for JSON.
        /// </summary>
        private static string Members(string[] names, bool xml) =>
            string.Join(xml ? "" : ",", names.Select(n => xml ? $"<{n}>v-{n}</{n}>" : $"\"{n}\":\"v-{n}\""));

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void AccountStatusRequestIsReadFromJsonAndXml(bool xml)
        {
            // The XML root carries the data contract namespace of the contract's CLR namespace;
            // the JSON form has no such namespace.
            var text = xml
                ? "<account xmlns=\"http://schemas.datacontract.org/2004/07/Melrotix.Altetor.AOAServiceContract\">"
                    + Members(RequestNames, true) + "<accountOwner>" + Members(OwnerNames, true) + "</accountOwner></account>"
                : "{" + Members(RequestNames, false) + ",\"accountOwner\":{" + Members(OwnerNames, false) + "}}";
            var stream = new MemoryStream(Encoding.UTF8.GetBytes(text));
            var request = (AccountStatusRequest)(xml
                ? new DataContractSerializer(typeof(AccountStatusRequest)).ReadObject(stream)
                : new DataContractJsonSerializer(typeof(AccountStatusRequest)).ReadObject(stream));
            var owner = request.AccountOwner;

            // A wrong wire name on any property, such as zip for ZipCode, leaves that property
            // unset and fails at its position.
            Assert.Equal(RequestNames.Concat(OwnerNames).Select(n => "v-" + n), new[]
            {
                request.Rtn, request.AccountNumber, request.CustomerPresent, request.Amount, request.DenyNsf, request.Country,
                owner.FirstName, owner.LastName, owner.MiddleName, owner.NamePrefix, owner.NameSuffix, owner.BusinessName,
                owner.Address1, owner.Address2, owner.City, owner.State, owner.ZipCode, owner.Ssn, owner.DateOfBirth,
                owner.IdType, owner.IdNo, owner.IdState,
            });
        }

        [Fact]
        public void StatusDescriptionResultWritesItsMembersInOrder()
        {
            // The constructor takes the description first and the code second.
            Assert.Equal("{\"errorMessage\":null,\"statusCode\":7,\"statusDescription\":\"Closed\"}",
                Json(new StatusDescriptionResult("Closed", 7)));
        }

        [Fact]
        public void DetailedStatusCodeResultWithDatesWritesInstitutionAndDates()
        {
            // The first constructor argument lands in lastUpdate and the second in addClosedDate,
            // as the expected JSON shows.
            var result = new DetailedStatusCodeResultWithDates("2026-12-01", "2020-01-15")
            {
                PrimaryInstitution = new InstitutionAddress { Name = "First Bank", City = "Austin" },
                ValidRtn = true,
            };

            // Unset institution members are written as null, and the nested object keeps its own
            // member order.
            Assert.Equal("{\"errorMessage\":null,\"statusCode\":0,\"statusDescription\":null,"
                + "\"primaryInstitution\":{\"name\":\"First Bank\",\"address\":null,\"city\":\"Austin\",\"state\":null,"
                + "\"postalCode\":null,\"country\":null,\"phone\":null},\"validRtn\":true,\"addClosedDate\":\"2020-01-15\",\"lastUpdate\":\"2026-12-01\"}",
                Json(result));
        }

        [Fact]
        public void OverallStatusAndOwnershipResultsWritesItsMembersInOrder()
        {
            var result = new DetailedOverallAccountStatusAndOwnershipResults
            {
                StatusCode = 1, ValidRtn = true, OwnershipStatusCode = 2, OverallStatusCode = 3,
                BusinessOrFullNameMatch = "b", FirstNameMatch = "f", LastNameMatch = "l", CityMatch = "c", StateMatch = "s",
                ZipMatch = "z", SsnMatch = "n", DobMatch = "d", IdMatch = "i", LastUpdate = "u", AddClosedDate = "a",
            };

            // The members here are not in alphabetical order, so this string fixes the declared
            // order, with inherited errorMessage and statusCode first.
            Assert.Equal("{\"errorMessage\":null,\"statusCode\":1,\"validRtn\":true,\"ownershipStatusCode\":2,"
                + "\"overallStatusCode\":3,\"businessOrFullNameMatch\":\"b\",\"firstNameMatch\":\"f\",\"lastNameMatch\":\"l\","
                + "\"cityMatch\":\"c\",\"stateMatch\":\"s\",\"zipMatch\":\"z\",\"ssnMatch\":\"n\",\"dobMatch\":\"d\","
                + "\"idMatch\":\"i\",\"primaryInstitution\":null,\"lastUpdate\":\"u\",\"addClosedDate\":\"a\"}",
                Json(result));
        }

        [Theory]
        [InlineData(typeof(ErrorResult))]
        [InlineData(typeof(BooleanResult))]
        [InlineData(typeof(CompanyIdResult))]
        [InlineData(typeof(LogonResult))]
        [InlineData(typeof(StatusCodeResult))]
        [InlineData(typeof(StatusDescriptionResult))]
        [InlineData(typeof(DetailedStatusCodeResult))]
        [InlineData(typeof(DetailedStatusCodeResultWithDates))]
        [InlineData(typeof(DetailedOverallAccountStatusAndOwnershipResults))]
        public void ErrorMessageConstructorsWriteErrorMessage(Type type)
        {
            // Activator chooses each type's constructor that takes one string; the test expects
            // that string in errorMessage and expects errorMessage to be written first.
            Assert.StartsWith("{\"errorMessage\":\"No such account\"", Json(Activator.CreateInstance(type, "No such account")));
        }

        [Fact]
        public void GeneralResultsWriteTheirValues()
        {
            Assert.Equal("{\"errorMessage\":null,\"value\":true}", Json(new BooleanResult(true)));
            Assert.Equal("{\"errorMessage\":null,\"id\":42}", Json(new CompanyIdResult(42)));
            // The second LogonResult argument does not appear in the JSON, which holds only
            // errorMessage and token.
            Assert.Equal("{\"errorMessage\":null,\"token\":\"abc\"}", Json(new LogonResult("abc", true)));
        }

        [Fact]
        public void Iso8601FormatWritesAndParsesTheSameInstant()
        {
            // Milliseconds and a nonzero offset make the test fail unless the format keeps both;
            // DateTimeOffset equality compares the UTC instant.
            var time = new DateTimeOffset(2026, 12, 10, 22, 1, 50, 123, TimeSpan.FromHours(1));
            var text = time.ToString(Constants.ISO_8601_FORMAT, CultureInfo.InvariantCulture);

            Assert.Equal("2026-12-10T22:01:50.123+01:00", text);
            Assert.Equal(time, DateTimeOffset.ParseExact(text, Constants.ISO_8601_FORMAT, CultureInfo.InvariantCulture));
        }
    }
}
