/*
 * Copies the public properties that Type.GetProperties returns for a type into a new list that
 * callers may change freely.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace MetroGaldaLin
{
    public static class ReflectionHelper
    {
        public static List<PropertyInfo> GetProperties(Type type)
        {
            var properties = new List<PropertyInfo>();
            foreach (var prop in type.GetProperties())
            {
                properties.Add(prop);
            }
            return properties;
        }
    }
}
