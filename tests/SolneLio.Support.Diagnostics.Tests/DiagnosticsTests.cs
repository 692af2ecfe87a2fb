using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using SolneLio.Support.Diagnostics.Common;
using SolneLio.Support.Diagnostics.Common.DataViews;
using Xunit;

namespace SolneLio.Support.Diagnostics.Tests
{
    public class TestProduct : SldProductBase
    {
    }

    public class DiagnosticsTests
    {
        [Fact]
        public void ProductKeepsCodeAndErrorsThroughTheDiagFile()
        {
            var product = new TestProduct { ProductCode = "AA" };
            product.Errors.Add(new SldAnalysisError { Source = "Services", Message = "Access denied", Exception = new SldExceptionData { Message = "denied" } });
            var serializer = new XmlSerializer(typeof(TestProduct));
            var writer = new StringWriter();
            serializer.Serialize(writer, product);

            Assert.Contains("ProductCode=\"AA\"", writer.ToString());
            var read = (TestProduct)serializer.Deserialize(new StringReader(writer.ToString()));
            Assert.Equal("AA", read.ProductCode);
            Assert.Equal("Access denied", Assert.Single(read.Errors).Message);
            Assert.Equal("denied", read.Errors[0].Exception.Message);
        }
    }
}
