/*
 * Lets a property grid show an enum's Description attribute text instead of its member names, and
 * read that text back. The static helpers find members by reflection: a member's description comes
 * from its first DescriptionAttribute or falls back to its name, and the reverse lookup scans
 * every field for a matching description or name. The converter keeps the enum type given to its
 * constructor and routes ConvertTo and ConvertFrom through these helpers, deferring to
 * EnumConverter for any other pair.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.ComponentModel;

namespace GARRATO.Addressinator
{
	/// <summary>
	/// 	EnumDescConverter - Converts between enum evalutes and strings for primarily
	/// for setting property grids.
	///</summary>
	/// <remarks>
	/// 		This class helps property grids show more friendly items than
	/// 		enums.  Simply use the class name as the attribute for the enum type
	/// 		declaration, i.e. <tt>[TypeConverter(typeof(EnumDescConverter))]</tt>.
	/// 		Then you use the <c>[Description]</c> attribute on each
	/// 		enum, i.e. <code>[Description("This is my enum")] enum1</code>:
	/// 		
	/// 		<code>
	/// 			[TypeConverter(typeof(EnumDescConverter))]
	/// 			enum Topping
	/// 			{
	/// 				[Description("Regular Cheese")]
	/// 				Cheese,
	/// 				[Description("Hold the meat - Vegtarian")]
	/// 				Pepperoni,
	/// 				[Description("Triple Beef - Code my Kidneys")]
	/// 				Sausage,
	/// 				Mushroom
	/// 			}
	/// 		</code>
	/// 		
	/// 		Now the PropertyGrid will display Topping instances as
	/// 		<list type="number">
	///			<item>Regular Cheese</item>
	///			<item>Hold the meat - Vegtarian</item>
	///			<item>Triple Beef - Code my Kidneys</item>
	///			<item>Mushroom</item></list>
	///
	/// 	This is a pretty powerful little class.  Some samples are shown above on how it works.
	/// 	You can use it on any enum by appending the class name to the enum's attibutes, and 
	/// 	you can use the <c>[Description]</c> attibutes on any enum to pimp up the display name.
	///
	/// </remarks>
	public class EnumDescConverter: EnumConverter
	{

		/// <summary>
		/// Gets the enum description
		/// </summary>
		/// <param name="value">the enum type</param>
		/// <returns></returns>
		public static string GetEnumDescription(Enum value)
		{
			// The value must be a single named member, since its ToString name is what locates the
			// field.
			FieldInfo fi = value.GetType().GetField(value.ToString());

			DescriptionAttribute[] attributesDescription = 
			(DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);

			if (attributesDescription.Length > 0) 
				return attributesDescription[0].Description;
			else
				return value.ToString();
		}

		/// <summary>
		/// Gets the enum description from 
		/// </summary>
		/// <param name="value"></param>
		/// <param name="name"></param>
		/// <returns></returns>
		public static string GetEnumDescription(System.Type value, string name)
		{
			FieldInfo fi = value.GetField(name);

			DescriptionAttribute[] attributesDescription = 
			(DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);

			// Only the first DescriptionAttribute counts; with none, the name is returned
			// unchanged.
			if (attributesDescription.Length > 0)
				return attributesDescription[0].Description;
			else
				return name;
		}


		// get the enum value from description or name mapping
		public static object GetEnumValue(System.Type value, string description)
		{
			
			// Fields are checked in declaration order, description before name, and the first
			// match wins; the enum members are static, so GetValue ignores its argument.
			FieldInfo[] fis = value.GetFields();
			foreach(FieldInfo fi in fis)
			{
				DescriptionAttribute[] attributesDescription = 
					(DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);
				if (attributesDescription.Length > 0 && attributesDescription[0].Description == description)
					return fi.GetValue(fi.Name);
				if (fi.Name == description)
					return fi.GetValue(fi.Name);
			}

			// With no match, the input string comes back unchanged rather than as an enum value.
			return description;
		}

		protected Type myVal;
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="type">the enum type</param>
		public EnumDescConverter(Type type): base(type)
		{
			// Strings are looked up against this stored type in both conversions.
			myVal = type;
		}

		// 	Overrides the ConvertTo method of TypeConverter.
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, System.Type destinationType)
		{
			// A string being converted to string is taken as a member name and turned into its
			// description.
			if (value is Enum && destinationType == typeof(string))
				return GetEnumDescription((Enum) value);
			else if(value is string && destinationType == typeof(string))
				return GetEnumDescription(myVal, (string) value);
			else
				return base.ConvertTo(context, culture, value, destinationType);
		}

		// Overrides the ConvertFrom method of TypeConverter.
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			// A string is mapped back to its member, while an Enum passed in comes back as its
			// description string.
			if(value is string)
				return GetEnumValue(myVal,(string) value);
			else if(value is Enum)
				return GetEnumDescription((Enum)value);
			else
				return base.ConvertFrom(context, culture, value);
		}


	}
}
