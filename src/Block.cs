/*
 * Empty class whose only member is a do-nothing constructor.
 */
namespace MyTestris
{
    public class Block
    {
        public Block()
        {
            
        }

        
        
    }
}
