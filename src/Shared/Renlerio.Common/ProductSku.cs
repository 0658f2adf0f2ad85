/*
 * Declares a product SKU enumeration whose only member is None.
 */
namespace Renlerio.Common
{
    public enum ProductSku
    {
        None
    }
}
