using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using Xunit;

namespace MineTra.Tests
{
    public class C220FamilyTests
    {
        [Fact]
        public void EveryPredefinedSensorIsFoundByItsDeviceCode()
        {
            var transmitter = new Transmitter220("C520");
            foreach (SensorNumber220 number in Enum.GetValues(typeof(SensorNumber220)))
            {
                // Current inputs and the two ULIN codes are not in the catalogue.
                if (number == SensorNumber220.SENSOR_CURRENT_NO || number == SensorNumber220.SENSOR_CURRENT_HI_NO
                    || number == SensorNumber220.RTD_ULIN_NO || number == SensorNumber220.TC_ULIN_NO)
                    continue;
                transmitter.SetSensorType_ch1((int)number);
                transmitter.SetSensorType_ch2((int)number);
                Assert.True(transmitter.Channel1 != null, number.ToString());
                Assert.Equal(number, transmitter.Channel1.Number);
                Assert.Equal(number, transmitter.Channel2.Number);
                Assert.NotNull(Transmitter220.MinRange(transmitter.Channel1));
            }
        }

        [Fact]
        public void PrintsBothProtocolPagesEveryTime()
        {
            var transmitter = new Transmitter220("C520");
            transmitter.Channel1 = new CustomSensor();
            for (int run = 0; run < 2; run++)
            {
                List<Bitmap> pages = Print(transmitter);
                Assert.Equal(2, pages.Count);
                Assert.True(HasInk(pages[1]), "custom sensor page blank in print " + (run + 1));
            }
        }

        static List<Bitmap> Print(TransmitterBase transmitter)
        {
            MethodInfo onPage = typeof(Transmitter220).GetMethod("OnPrintProtocolPage", BindingFlags.NonPublic | BindingFlags.Instance);
            var pages = new List<Bitmap>();
            bool more;
            do
            {
                var page = new Bitmap(850, 1100);
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    var e = new PrintPageEventArgs(g, new Rectangle(50, 50, 750, 1000), new Rectangle(0, 0, 850, 1100), new PageSettings());
                    onPage.Invoke(transmitter, new object[] { null, e });
                    more = e.HasMorePages;
                }
                pages.Add(page);
            } while (more && pages.Count < 5);
            return pages;
        }

        static bool HasInk(Bitmap page)
        {
            for (int x = 0; x < page.Width; x += 2)
                for (int y = 0; y < page.Height; y += 2)
                    if (page.GetPixel(x, y).R < 128)
                        return true;
            return false;
        }
    }
}
