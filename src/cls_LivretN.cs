/*
 * A typed list of cls_LivretN_H items that adds nothing to List.
 */
using System.Collections.Generic;

namespace BelvaVia
{
    public class cls_LivretN : List<cls_LivretN_H>
    {
    }
}
