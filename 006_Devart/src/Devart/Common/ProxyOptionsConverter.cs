/*
 * Lets design-time code serialization rebuild a ProxyOptions value as an InstanceDescriptor that
 * calls its (string, int, string, string) constructor with Host, Port, User and Password. Every
 * other conversion is left to ExpandableObjectConverter.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Reflection;
using System.Globalization;

namespace Devart.Common
{
	internal class ProxyOptionsConverter : ExpandableObjectConverter
	{
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == typeof(InstanceDescriptor))
			{
				return true;
			}
			return base.CanConvertTo(context, destinationType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == null)
			{
				throw new ArgumentException("Invalid destination type");
			}
			if (destinationType == typeof(InstanceDescriptor) && value is ProxyOptions)
			{
				ProxyOptions proxy = (ProxyOptions)value;
				ConstructorInfo ctor = typeof(ProxyOptions).GetConstructor(new Type[] { typeof(string), typeof(int), typeof(string), typeof(string) });
				// If ProxyOptions lacks that exact constructor, ctor is null and the request falls
				// through to the base converter instead of failing here.
				if (ctor != null)
				{
					object[] parameters = new object[] { proxy.Host, proxy.Port, proxy.User, proxy.Password };
					return new InstanceDescriptor(ctor, parameters);
				}
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
