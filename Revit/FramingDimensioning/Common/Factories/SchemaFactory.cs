/*
 * Builds Revit extensible-storage schemas that all carry the name given to the constructor, each
 * holding one map field keyed by Guid. Create(Guid) maps to string values; Create<T> lets the
 * caller choose the value type.
 */
using System;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace TorteVia.Revit.FramingDimensioning.Common.Factories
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
            SchemaBuilder schemaBuilder = new SchemaBuilder(id);
            // Public read and write access lets any add-in read and change data stored under this
            // schema.
            schemaBuilder.SetReadAccessLevel(AccessLevel.Public);
            schemaBuilder.SetWriteAccessLevel(AccessLevel.Public);
            schemaBuilder.SetSchemaName(_name);
            schemaBuilder.AddMapField("name", typeof(Guid), typeof(T));
            return schemaBuilder.Finish();
        }
    }
}
