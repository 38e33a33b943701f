/*
 * Struct wrapping the array of versions returned for a product.
 */
namespace Monitor.Installer.Framework.Internal.Responses
{
	public struct ProductVersionListResponse
	{
		public ProductVersionResponse[] Versions { get; set; }
	}
}
