/*
 * Registers ProductInfoProvider as the container's IProductInfo implementation.
 */
namespace Devart.DbForge.Studio;

using Devart.Shell;
using StudioBranding;

[IocRegistration]
public class IocModuleRegistration : IIocModuleRegistration
{
	public void Register(IIocContainerBuilder builder)
	{
		builder.Register<ProductInfoProvider, IProductInfo>();
	}
}
