/*
 * The walk grid of the restaurant floor: node n lies in column n % Common.sizeMapX and row
 * n / Common.sizeMapX, so n + sizeMapX is the node just above n. The route tables in Common are
 * lists of these node numbers.
 */
using System.Collections.Generic;
using UnityEngine;

public class Map : Singleton<Map>
{
    public List<Vector2> LstNodePostion = new List<Vector2>();

    protected override void Awake()
    {
        base.Awake();
        LstNodePostion.Clear();
        for (int row = 0; row < Common.sizeMapY; row++)
        {
            for (int column = 0; column < Common.sizeMapX; column++)
            {
                LstNodePostion.Add(new Vector2(Common.posX + column * Common.sizeWidth, Common.posY + row * Common.sizeHeight));
            }
        }
    }
}
