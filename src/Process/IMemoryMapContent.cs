/*
 * Content that converts to and from a byte array through Serialize and DeSerialize.
 */
namespace Core.Shared.Interfaces.Process;

public interface IMemoryMapContent
{
    byte[] Serialize();

    void DeSerialize(
        byte[] content);
}
