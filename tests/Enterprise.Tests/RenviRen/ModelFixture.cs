using System;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Enterprise.Tests.RenviRen
{
    /// <summary>Each test works on its own data layer, so the objects it keeps are its own.</summary>
    static class ModelFixture
    {
        public static IDataLayer NewDataLayer()
        {
            return XpoDefault.GetDataLayer(
                "XpoProvider=InMemoryDataStore;data source=localhost;integrated security=SSPI;initial catalog=Test" + Guid.NewGuid().ToString("N"),
                AutoCreateOption.SchemaAlreadyExists);
        }
    }
}
