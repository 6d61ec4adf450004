/*
 * Lists the graphics component kinds, numbered in declaration order: GPU 0, Monitor 1, Memory 2.
 */
namespace ZALSAREL.GraphicsControl;

public enum GraphicsComponentType
{
    GPU,
    Monitor ,
    Memory,
}
