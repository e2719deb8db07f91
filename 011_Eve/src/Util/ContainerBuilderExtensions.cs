using Autofac;
using NHibernate;
using Quanedex.Common;
using Quanedex.Entities;
using Quanedex.Oluemp.KomServer;
using Quanedex.Oluemp.KomServer.Extra14.Gkv;

namespace Eve.Util
{
  public static class ContainerBuilderExtensions
  {
    /// <summary>A database session per lifetime scope, from the library's session factory.</summary>
    public static void RegisterDatabase(this ContainerBuilder builder)
    {
      builder.Register(c => EveMain.SessionFactory.OpenSession()).As<ISession>().InstancePerLifetimeScope();
    }

    /// <summary>The communication server and the certificates of the registered client's sender.</summary>
    public static void RegisterOluemp(this ContainerBuilder builder)
    {
      builder.Register(c => new OstcCertStore(c.Resolve<ISession>(), c.Resolve<Mandant>().Absender)).As<IOstcCertificates>().InstancePerLifetimeScope();
      builder.Register(c => new GkvKomServer(c.Resolve<ISession>())).AsSelf().InstancePerLifetimeScope();
    }
  }
}
