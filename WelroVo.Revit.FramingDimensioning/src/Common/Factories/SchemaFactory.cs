/*
 * Builds Revit extensible-storage schemas that share one name from the constructor, each with a
 * single map field keyed by Guid whose value type is chosen per call, with string as the default.
 */
using Autodesk.Revit.DB.ExtensibleStorage;
using System;

namespace WelroVo.Revit.FramingDimensioning.Common.Factories
{
    public class SchemaFactory : IFactory<Schema, Guid>
    {
        private string _name;

        public SchemaFactory(string name)
        {
            _name = name;
        }

        public Schema Create(Guid id)
        {
            return Create<string>(id);
        }

        public Schema Create<T>(Guid id)
        {
            var builder = new SchemaBuilder(id);
            // Public read and write access lets any add-in use data stored under this schema.
            builder.SetReadAccessLevel(AccessLevel.Public);
            builder.SetWriteAccessLevel(AccessLevel.Public);
            builder.SetSchemaName(_name);
            builder.AddMapField("name", typeof(Guid),typeof(T));
            return builder.Finish();
        }
    }
}
