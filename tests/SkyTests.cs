using System;
using System.Reflection;
using ZalveTia.Data;
using ZalveTia.Globe;
using Xunit;

namespace ZalveTia.Tests
{
    public class SkyTests
    {
        [Fact]
        public void RainAndSnowMadeWithoutARendererReadZeroAndIgnoreWrites()
        {
            foreach (object weather in new object[] { new GSORain(), new GSOSnow() })
            {
                foreach (PropertyInfo property in weather.GetType().GetProperties())
                {
                    object value = property.PropertyType == typeof(GSOPoint2d) ? (object)new GSOPoint2d(1, 2) : Convert.ChangeType(7, property.PropertyType);
                    property.SetValue(weather, value);
                    if (property.CanRead)
                    {
                        Assert.Equal(Convert.ChangeType(0, property.PropertyType), property.GetValue(weather));
                    }
                }
            }
        }
    }
}
