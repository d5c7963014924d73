// Stand-in for Revit's extensible storage (see Elements.cs): a SchemaBuilder makes a Schema.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public enum AccessLevel
    {
        Public,
        Vendor,
        Application
    }

    public enum ContainerType
    {
        Simple,
        Array,
        Map
    }

    public class Field
    {
        internal Field(string fieldName, ContainerType containerType, Type keyType, Type valueType)
        {
            FieldName = fieldName;
            ContainerType = containerType;
            KeyType = keyType;
            ValueType = valueType;
        }

        public string FieldName { get; }
        public ContainerType ContainerType { get; }
        public Type KeyType { get; }
        public Type ValueType { get; }
    }

    public class Schema
    {
        private readonly List<Field> _fields;

        internal Schema(Guid guid, string schemaName, AccessLevel readAccessLevel, AccessLevel writeAccessLevel, List<Field> fields)
        {
            GUID = guid;
            SchemaName = schemaName;
            ReadAccessLevel = readAccessLevel;
            WriteAccessLevel = writeAccessLevel;
            _fields = fields;
        }

        public Guid GUID { get; }
        public string SchemaName { get; }
        public AccessLevel ReadAccessLevel { get; }
        public AccessLevel WriteAccessLevel { get; }
        public IList<Field> ListFields() => _fields;
    }

    public class SchemaBuilder
    {
        private readonly Guid _guid;
        private readonly List<Field> _fields = new();
        private AccessLevel _readAccessLevel, _writeAccessLevel;
        private string _schemaName;

        public SchemaBuilder(Guid guid) => _guid = guid;

        public SchemaBuilder SetReadAccessLevel(AccessLevel accessLevel)
        {
            _readAccessLevel = accessLevel;
            return this;
        }

        public SchemaBuilder SetWriteAccessLevel(AccessLevel accessLevel)
        {
            _writeAccessLevel = accessLevel;
            return this;
        }

        public SchemaBuilder SetSchemaName(string schemaName)
        {
            _schemaName = schemaName;
            return this;
        }

        /// <summary>
        /// Returns nothing here, where Revit returns a FieldBuilder for further settings; names and
        /// types go unchecked, where Revit rejects invalid ones.
        /// </summary>
        public void AddMapField(string fieldName, Type keyType, Type valueType) =>
            _fields.Add(new Field(fieldName, ContainerType.Map, keyType, valueType));

        public Schema Finish() => new(_guid, _schemaName, _readAccessLevel, _writeAccessLevel, _fields);
    }
}
