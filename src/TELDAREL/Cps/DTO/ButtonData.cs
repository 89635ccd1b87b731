/*
 * Holds a list of program button entries plus a Count that is set on its own, apart from the list
 * length, as module data based on ModuleDataObjectBase.
 */
using Ralmevik.TELDAREL.Cps.Core;
using System.Collections.Generic;

namespace Ralmevik.TELDAREL.Cps.DTO
{
    class ButtonData : ModuleDataObjectBase
    {
        public List<ProgramButtonInfo> ButtonList = new List<ProgramButtonInfo>();
        public int Count { get; set; }
        public ButtonData(){}
        public void Sort()
        {
            for (int i = 0; i < ButtonList.Count; i++)
            {
            }
        }
    }
}
