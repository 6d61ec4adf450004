/*
 * Lists operations on a combined display's child displays, with None as the default zero value.
 */
namespace DisplayConstants
{
    public enum CombineDisplayDisplayChildOperation
        {
            None = 0,
            Add = 1,
            Remove = 2,
            Select = 3,
            Update = 4,
        }
}
