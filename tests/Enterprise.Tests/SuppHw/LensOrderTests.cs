using System;
using System.IO;
using System.Xml.Serialization;
using CynoVex;
using SuppHwPlatFormLibrary.SPH;
using Xunit;

namespace Enterprise.Tests.SuppHw
{
    public class LensOrderTests
    {
        /// <summary>
        /// Built anew on each call, so a test can change the order it gets without affecting
        /// others.
        /// </summary>
        static lensorder NewOrder()
        {
            // originSpecified and lenstypeSpecified must be true, or XmlSerializer leaves origin
            // and lenstype out. The colour's ItemsElementName entries tell the serializer which
            // element each Items value is written as, position by position.
            return new lensorder
            {
                consumer = new consumer { consumernumber = "C0042", person = new person { firstname = "Anna", lastname = "Rossi" },
                    lifestylerequirements = new[] { new lifestylerequirement { Value = "guida notturna" } } },
                frameshape = new frameshape { frameshapecode = "FS-1",
                    frameshapeadditionalparameters = new frameShapeAdditionalParametersType { framemakercode = "MK", nominaldbl = "18" },
                    frameshaperight = new frameShapeSideSpec { asize = new asize { unit = unitMetricAttribute.mm, Value = 52.5m } },
                    origin = frameshapeOrigin.tracer, originSpecified = true },
                frameconsumerrelation = new frameconsumerrelation { frameconsumerrelationright = new frameConsumerRelationSideSpecType {
                    eyepointheight = new eyepointheight { Value = 22m },
                    decentration = new posShiftType { Item = new posShiftCartesianType { horizontalmoving = new horizontalmoving { Value = 31.5m } } } } },
                lensright = new lensSideSpecType { quantity = "1", lenstype = lensSideSpecTypeLenstype.progressive, lenstypeSpecified = true, lenscode = "L-PRG-160" },
                lenstreatments = new treatmentsType { lenstreatmentsright = new treatmentSideSpecType {
                    coating = new[] { new coatingType { coatingcode = "AR" } },
                    color = new colorType { Items = new object[] { "GR15", 50 }, ItemsElementName = new[] { ItemsChoiceType.colorcode, ItemsChoiceType.colorsaturation } } } },
                lensmanufacturingservices = new lensmanufacturingservices { lensmanufacturingservicesright = new lensManufacturingServiceSideSpec {
                    centerthickness = new centerthickness { Value = 1.8m },
                    curved = new curved { trialframecorneadistance = new curvedTrialframecorneadistance { measurementMethod = curvedTrialframecorneadistanceMeasurementMethod.measured, Value = 12m } } } },
            };
        }

        [Fact]
        public void LensOrder_ToXmlAndBack_KeepsTheOrder()
        {
            // One serializer for the root type both writes and reads. The XML text is checked for
            // element and attribute names, then the copy is checked field by field.
            var xs = new XmlSerializer(typeof(lensorder));
            var xml = new StringWriter();
            xs.Serialize(xml, NewOrder());
            var back = (lensorder)xs.Deserialize(new StringReader(xml.ToString()));

            // The XML names carry hyphens the property names lack; for example frameshape becomes
            // frame-shape, with origin written as an attribute.
            Assert.Contains("<frame-shape origin=\"tracer\">", xml.ToString());
            Assert.Contains("<a-size unit=\"mm\">52.5</a-size>", xml.ToString());
            Assert.Contains("<color-saturation>50</color-saturation>", xml.ToString());
            Assert.Equal("Rossi", back.consumer.person.lastname);
            Assert.Equal("guida notturna", back.consumer.lifestylerequirements[0].Value);
            Assert.Equal(52.5m, back.frameshape.frameshaperight.asize.Value);
            Assert.Equal("18", back.frameshape.frameshapeadditionalparameters.nominaldbl);
            // decentration keeps its value in an object-typed Item, so it is cast to the cartesian
            // type NewOrder put there.
            Assert.Equal(31.5m, ((posShiftCartesianType)back.frameconsumerrelation.frameconsumerrelationright.decentration.Item).horizontalmoving.Value);
            Assert.Equal(lensSideSpecTypeLenstype.progressive, back.lensright.lenstype);
            // Both the values and their element choices survive, and 50 comes back as an int
            // again.
            Assert.Equal(new object[] { "GR15", 50 }, back.lenstreatments.lenstreatmentsright.color.Items);
            Assert.Equal(ItemsChoiceType.colorsaturation, back.lenstreatments.lenstreatmentsright.color.ItemsElementName[1]);
            Assert.Equal(12m, back.lensmanufacturingservices.lensmanufacturingservicesright.curved.trialframecorneadistance.Value);
        }

        [Fact]
        public void Obnovik_CreatesTheOrderInASession_AndReadsItBack()
        {
            using (new SessionsApiStandIn())
            {
                string session = new Obnovik("C0042", SessionsApiStandIn.User, SessionsApiStandIn.Password, "IPos").CreateLensOrder(NewOrder(), "COMM-7", "WO-123");
                // A separate Obnovik instance reads the order back by that id alone.
                lensorder back = new Obnovik("C0042", SessionsApiStandIn.User, SessionsApiStandIn.Password, "IPos").ReadLensOrder(session);

                Assert.Equal("Rossi", back.consumer.person.lastname);
                Assert.Equal("L-PRG-160", back.lensright.lenscode);
                Assert.Equal(1.8m, back.lensmanufacturingservices.lensmanufacturingservicesright.centerthickness.Value);
            }
        }

        [Fact]
        public void Obnovik_SecondOrderOfTheSameInstance_GetsItsOwnSession()
        {
            using (new SessionsApiStandIn())
            {
                var obnovik = new Obnovik("C0042", SessionsApiStandIn.User, SessionsApiStandIn.Password, "IPos");
                string first = obnovik.CreateLensOrder(NewOrder(), "COMM-7", "WO-123");
                lensorder order = NewOrder();
                order.consumer.person.lastname = "Bianchi";
                // Reusing one instance must still open a new session per order. The changed last
                // name lets the read below tell the two orders apart.
                string second = obnovik.CreateLensOrder(order, "COMM-8", "WO-124");

                Assert.NotEqual(first, second);
                Assert.Equal("Bianchi", new Obnovik("C0042", SessionsApiStandIn.User, SessionsApiStandIn.Password, "IPos").ReadLensOrder(second).consumer.person.lastname);
            }
        }

        [Fact]
        public void Obnovik_UnknownSession_Fails()
        {
            using (new SessionsApiStandIn())
            {
                var ex = Assert.Throws<Exception>(() => new Obnovik("C0042", SessionsApiStandIn.User, SessionsApiStandIn.Password, "IPos").ReadLensOrder("nosuchsession"));
                Assert.StartsWith("An error occurred: ", ex.Message);
            }
        }
    }
}
