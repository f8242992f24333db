// StoredDataRepository imports this namespace; its serializer is Infra.JsonSerializer.JsonSerializerImpl.
namespace Amt2k.Core.DotnetStandard.Infra.Datasources.JsonDataSourceImpl
{
}
