/*
 * Empty subclass of ErrorMessages that adds no members of its own.
 */
using Devart.Common;

namespace CryptoTransforms
{
    internal class MessageCatalog : ErrorMessages
    {
    }
}
