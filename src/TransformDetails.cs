/*
 * Stores a transformation's concrete type and settings dictionary so a saved sequence can be
 * serialized and later rebuilt.
 */
using System;
using System.Xml.Serialization;

namespace SharpRenamer
{
    [Serializable]
    public class TransformDetails
    {
        public Type type;
        public SerializableDictionary<string, object> settings;

        public TransformDetails()
        {
        }

        public TransformDetails(Type type, SerializableDictionary<string, object> settings)
        {
            this.type = type;
            this.settings = settings;
        }

        public Transformation ReBuild()
        {
            // Activator looks for a constructor of type that takes the settings dictionary as its
            // single argument.
            return (Transformation)Activator.CreateInstance(type, new object[] { settings });
        }
    }
}
