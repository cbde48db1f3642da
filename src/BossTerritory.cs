/*
 * Serializable container that holds an array of level sections for a boss area.
 */
using System;
[Serializable]
public class BossTerritory
{
    public LevelSection[] bossSections;
}
