// Stand-in for the EF6 provider for MariaDB (none is served); it hands on to MySqlConnector.
// The provider manifest: the store types, read from the embedded MariaDbProviderManifest.xml.
using System;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;
using System.Xml;

namespace Stubs.EntityFramework
{
    public sealed class MariaDbProviderManifest : DbXmlEnabledProviderManifest
    {
        public MariaDbProviderManifest() : base(OpenManifest())
        {
        }

        private static XmlReader OpenManifest()
        {
            var assembly = typeof(MariaDbProviderManifest).Assembly;
            var name = assembly.GetManifestResourceNames()
                .FirstOrDefault(n => n.EndsWith("MariaDbProviderManifest.xml", StringComparison.Ordinal));
            if (name == null)
                throw new InvalidOperationException(
                    "MariaDbProviderManifest.xml is not embedded in " + assembly.GetName().Name + ".");
            return XmlReader.Create(assembly.GetManifestResourceStream(name));
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            // Only design-time tools ask for the store schema; the program never does.
            throw new NotSupportedException("MariaDB stand-in: no store schema information (" + informationType + ").");
        }

        // Store type -> model type.
        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            var kind = ((PrimitiveType)storeType.EdmType).PrimitiveTypeKind;
            var edmType = PrimitiveType.GetEdmPrimitiveType(kind);
            if (kind == PrimitiveTypeKind.String)
            {
                var maxLength = MaxLengthOf(storeType);
                return maxLength.HasValue
                    ? TypeUsage.CreateStringTypeUsage(edmType, true, false, maxLength.Value)
                    : TypeUsage.CreateStringTypeUsage(edmType, true, false);
            }
            return TypeUsage.CreateDefaultTypeUsage(edmType);
        }

        // Model type -> store type.
        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            var primitive = edmType.EdmType as PrimitiveType;
            if (primitive == null)
                throw new NotSupportedException("MariaDB stand-in: no store type for " + edmType.EdmType.Name + ".");
            // Only these five kinds get a store type here; any other, such as Decimal, Double,
            // Guid or Binary, throws NotSupportedException, so an entity with such a property
            // cannot be used.
            switch (primitive.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Int32: return Default("int");
                case PrimitiveTypeKind.Int64: return Default("bigint");
                case PrimitiveTypeKind.Boolean: return Default("bool");
                case PrimitiveTypeKind.DateTime: return Default("datetime");
                case PrimitiveTypeKind.String:
                    var storeType = StoreTypeNameToStorePrimitiveType["varchar"];
                    var maxLength = MaxLengthOf(edmType);
                    return maxLength.HasValue
                        ? TypeUsage.CreateStringTypeUsage(storeType, true, false, maxLength.Value)
                        : TypeUsage.CreateStringTypeUsage(storeType, true, false);
                default:
                    throw new NotSupportedException("MariaDB stand-in: no store type for " + primitive.PrimitiveTypeKind + ".");
            }
        }

        private TypeUsage Default(string storeTypeName)
        {
            return TypeUsage.CreateDefaultTypeUsage(StoreTypeNameToStorePrimitiveType[storeTypeName]);
        }

        private static int? MaxLengthOf(TypeUsage type)
        {
            Facet facet;
            if (type.Facets.TryGetValue(MaxLengthFacetName, false, out facet) && facet.Value is int)
                return (int)facet.Value;
            return null;
        }
    }
}
