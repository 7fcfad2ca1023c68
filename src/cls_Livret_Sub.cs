/*
 * A typed list of cls_Livret_Sub_H records that adds nothing to List.
 */
using System.Collections.Generic;

namespace BelvaVia
{
    public class cls_Livret_Sub : List<cls_Livret_Sub_H>
    {
    }
}
