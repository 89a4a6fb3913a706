/*
 * Wraps reflection to return a type's public properties as a list.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace PelsaTia
{
    public class WP8ReflectionHelper
    {

        public static List<PropertyInfo> GetProperties(Type type)
        {
            // Without binding flags this yields public instance and static properties; a null type
            // throws here.
            PropertyInfo[] propertieInfos = type.GetProperties();

            return new List<PropertyInfo>(propertieInfos);
        }
    }

}
