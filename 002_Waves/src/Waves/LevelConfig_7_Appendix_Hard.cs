/*
 * Configures the hard appendix of level 7 as a WaveConfig subclass with two protected overrides,
 * neither of which is called from this class. SetupLevel sets the level-wide values: a localized
 * name key, maxLevel caps on five buildings, player and economy numbers, a timing value in the
 * shared Global.Config, diamonds, score, three restriction entries and the orientation. SetupWaves
 * builds fourteen WaveData objects one after another. Each gets a start time of startDelay plus a
 * running offset, then a sequence of SetPathIndex, SetTimeMove and wave-block calls, and is passed
 * to AddNewWave before the next one is built.
 */
namespace Waves
{

    /// <summary>
    /// Declares no fields of its own; every value set below goes into inherited members, the
    /// Buildings entries or the shared Global.Config.
    /// </summary>
    public class LevelConfig_7_Appendix_Hard : WaveConfig
    {

        /// <summary>
        /// Only forwards to the parameterless base constructor; all level data is set in the two
        /// overrides, not here.
        /// </summary>
        public LevelConfig_7_Appendix_Hard()
            : base()
        {
        }

        /// <summary>
        /// Only assigns settings and creates no wave objects; all waves come from SetupWaves.
        /// </summary>
        protected override void SetupLevel()
        {

            // The argument is a key for SetLevelNameLocalized to resolve, not display text, so
            // changing it means the key must exist wherever localized names are looked up.
            SetLevelNameLocalized("Level_7_Appendix");
            
            // These five assignments set maxLevel on members reached through Buildings rather than
            // on fields of this class; the caps range from 2 to 5.
            Buildings.OxygenBuilding.maxLevel = 5;
            Buildings.BloodElevator.maxLevel = 2;
            Buildings.ShootingBuilding.maxLevel = 3;
            Buildings.VitamineBuilding.maxLevel = 3;
            Buildings.ArtilleryBuilding.maxLevel = 2;

            player.Set(1, 700);

            priceForNextWave = 70;

            // Unlike the other settings, this writes into the Nicotine entry of Global.Config,
            // which is shared state rather than a member of this level, so any reader of that
            // entry sees 14 until something else assigns it. Nicotine units appear in waves 6, 7,
            // 12 and 13.
            Global.Config.Units.Nicotine.hiddenTime = 14;

            recommendedPillForLevel = 24;

            // SetDiamonds receives 180 and 200, and SetScore a three-element array of ones; what
            // each value means is decided inside those inherited methods.
            SetDiamonds(180, 200);
            SetScore(new int[] { 1, 1, 1 });

            // Each restriction pairs a GameRestriction.Type with a localization key, and the three
            // are added in this order: wave types, life count, no oxygen building.
            AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.WaveTypes,
                                                                    "AL_Restriction_WaveType_Hard"));
            AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.LifeCount,
                                                      "AL_Restriction_WaveType_LifeCount_1"));
            AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.NoOxygenBuilding,
                                                      "AL_Restriction_WaveType_NoOxygenBuilding"));

            SetLevelOrientation(LevelOrientation.Top);
        
        }

        /// <summary>
        /// Every wave follows the same steps: construct WaveData with its start time, pick a path,
        /// set a time, add a block, repeat, then call AddNewWave. SetTimeMove values do not keep
        /// rising across paths; one wave sets 33 on its second path and then 6 on its third. So
        /// when editing, read each block together with the SetTimeMove and SetPathIndex calls
        /// nearest above it.
        /// </summary>
        protected override void SetupWaves()
        {
            // Each wave starts at startDelay plus the running offset, and every amount added to
            // offset shifts all later waves. With the gaps below, the fourteen waves sit at 16,
            // 41, 76, 116, 161, 206, 241, 296, 356, 391, 441, 491, 541 and 586.
            var startDelay = 16f;
            var offset = 0f;

             
                //wave 1
                {
                    // Wave 1 uses only Angina_Pro: a quad block at time 0 and a tail at 5 on path
                    // 0, then a tail at 9 on path 1.
                    var wave = new WaveData(NewUnits.WaveTypes.Normal, startDelay + offset);

                    wave.SetPathIndex(0);
                    wave.SetTimeMove(0);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Angina_Pro, 2);

                    wave.SetTimeMove(5);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina_Pro, 2);

                    //Second Path
                    wave.SetPathIndex(1);

                    wave.SetTimeMove(9);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina_Pro, 2);

                    AddNewWave(wave);
                }
                offset += 25;

                //wave 2
                {
                    // Wave 2 opens with the same Angina_Pro quad and then switches to Cold_Pro
                    // tails at 5, 9 and 14; the last of these has a count of 3 instead of 2.
                    var wave = new WaveData(NewUnits.WaveTypes.Normal, startDelay + offset);

                    wave.SetPathIndex(0);
                    wave.SetTimeMove(0);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Angina_Pro, 2);

                    wave.SetTimeMove(5);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 2);

                    //Second Path
                    wave.SetPathIndex(1);

                    wave.SetTimeMove(9);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 2);

                    wave.SetTimeMove(14);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 3);

                    AddNewWave(wave);
                }

                offset += 35;

                //wave 3
                {
                    var wave = new WaveData(NewUnits.WaveTypes.Normal, startDelay + offset);

                    wave.SetPathIndex(0);
                    wave.SetTimeMove(0);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Angina_Pro, 3f);

                    wave.SetTimeMove(14);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Angina_Pro, 3f);

                    //Second Path
                    wave.SetPathIndex(1);
                    // The two paths are staggered by 7. Path 0 has blocks at 0 and 14 and path 1
                    // at 7 and 21, so across the wave a quad block comes at every multiple of 7.
                    wave.SetTimeMove(7f);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Cold_Pro, 3f);

                    wave.SetTimeMove(21f);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Cold_Pro, 3f);

                    AddNewWave(wave);
                }
                offset += 40;

                //wave 4
                {
                    var wave = new WaveData(NewUnits.WaveTypes.Normal, startDelay + offset);

                    wave.SetPathIndex(0);
                    wave.SetTimeMove(0);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Angina_Pro, 3f);

                    wave.SetTimeMove(12);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Angina_Pro, 3);

                    //Second Path
                    wave.SetPathIndex(1);
                    // Wave 4 repeats wave 3's layout with a gap of 6 instead of 7: path 0 at 0 and
                    // 12, path 1 at 6 and 18.
                    wave.SetTimeMove(6);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Cold_Pro, 3);

                    wave.SetTimeMove(18);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Cold_Pro, 3);

                    AddNewWave(wave);
                }

                offset += 45;

                 //wave
                {
                    // This wave and four later ones, starting at 296, 491, 541 and 586, pass true
                    // as a third constructor argument. It is also the only wave built from
                    // individual AddUnit calls instead of block helpers.
                    var wave = new WaveData(NewUnits.WaveTypes.Normal, startDelay + offset, true);

                    wave.SetPathIndex(0);
                    wave.SetTimeMove(0);

             
                    //WaveBlock 
                    for(var i = 0f; i < 5f; i++)
                    {
                        // The loop runs i = 0, 1, 2, 3 and 4 as floats, so 0f + i * 2f gives times
                        // 0, 2, 4, 6 and 8. Each pass adds two Cold_Pro units at the same time,
                        // ten units in all, and the pair differs only in the trailing integers (1
                        // versus 2, 1).
                        wave.AddUnit(new NewUnits.UnitData(NewUnits.UnitTypes.Cold_Pro, 0f + i * 2f, 1));
                        wave.AddUnit(new NewUnits.UnitData(NewUnits.UnitTypes.Cold_Pro, 0f + i * 2f, 2, 1));
                    }

                    AddNewWave(wave);
                }

                offset += 45;

                 //wave
                {
                    var wave = new WaveData(NewUnits.WaveTypes.Normal, startDelay + offset);

                    wave.SetPathIndex(0);
                    wave.SetTimeMove(0);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseSpiderPlus(NewUnits.UnitTypes.Cold);

                    wave.SetTimeMove(6);
                    
                    //WaveBlock 
                    wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 3);


                    wave.SetTimeMove(12);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine, 3);

                    AddNewWave(wave);
                }

                offset += 35;

                  //wave
                {
                    var wave = new WaveData(NewUnits.WaveTypes.Normal, startDelay + offset);

                    wave.SetPathIndex(0);
                    wave.SetTimeMove(0);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.Cold_Pro);

                    wave.SetTimeMove(6);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina_Pro, 4f);

                    wave.SetTimeMove(12);

                    //WaveBlock 
                    wave.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Cold_Pro);

                    //Second Path
                    wave.SetPathIndex(1);

                    // Path 1 begins at 18, after path 0's last block at 12, and ends with a
                    // Nicotine tail at 28.
                    wave.SetTimeMove(18);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseSpiderPlus(NewUnits.UnitTypes.Nicotine);

                    wave.SetTimeMove(28);
                    
                    //WaveBlock 
                    wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine, 4f);

                    AddNewWave(wave);
                }

                offset += 55;

                 //wave
                {
                    // Wave 8 is the first to use three paths. The third path's times restart at 6
                    // and run 6, 13, 21 and 32, so they interleave with path 1's 16, 26 and 33
                    // instead of following them.
                    var wave = new WaveData(NewUnits.WaveTypes.Normal, startDelay + offset, true);

                    wave.SetPathIndex(0);
                    wave.SetTimeMove(0);
                    
                    //WaveBlock 
                    wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 3);

                    wave.SetTimeMove(9);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.Cold_Pro);


                //Second Path
                    wave.SetPathIndex(1);

                    wave.SetTimeMove(16);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseHa(NewUnits.UnitTypes.Angina_Pro);

                    wave.SetTimeMove(26);

                    //WaveBlock 
                    wave.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Cold_Pro);


                    wave.SetTimeMove(33);
                    
                    //WaveBlock 
                    wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1f, 1);
                    // Both Flu tails are set after time 33 on path 1 and differ only in their last
                    // argument, 1 or 2.
                    wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1f, 2);



                    //Third Path
                    wave.SetPathIndex(2);

                    wave.SetTimeMove(6);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina_Pro, 3f);

                    wave.SetTimeMove(13);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 3f);

                    wave.SetTimeMove(21);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 3f);

                    wave.SetTimeMove(32);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina_Pro, 3f);

                    AddNewWave(wave);
                }


                offset += 60;

                //wave
                {
                    // Wave 9 uses the same SetWaveBlockDefense666 block with Cold_Pro and
                    // Pneumococcus on both paths, 15 apart. The 60 added to offset just before it
                    // is the largest gap in the level.
                    var wave = new WaveData(NewUnits.WaveTypes.Normal, startDelay + offset);

                    wave.SetPathIndex(0);
                    wave.SetTimeMove(0);
                    
                    //WaveBlock 
                    wave.SetWaveBlockDefense666(NewUnits.UnitTypes.Cold_Pro, NewUnits.UnitTypes.Pneumococcus);

                    
                //Second Path
                    wave.SetPathIndex(1);

                    wave.SetTimeMove(15);
                    
                    //WaveBlock 
                    wave.SetWaveBlockDefense666(NewUnits.UnitTypes.Cold_Pro, NewUnits.UnitTypes.Pneumococcus);
                    
                    AddNewWave(wave);
                }

                offset += 35;

                //wave
                {
                    var wave = new WaveData(NewUnits.WaveTypes.Normal ,startDelay + offset);

                    wave.SetPathIndex(0);
                    wave.SetTimeMove(0);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina_Pro, 6f);

                //Second Path
                    wave.SetPathIndex(1);

                    // DunaWorm first appears here, in a quad2 block with count 1 on path 1 at time
                    // 10.
                    wave.SetTimeMove(10);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.DunaWorm, 1f);

                    wave.SetTimeMove(24);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.Flu);


                    //Third Path
                    wave.SetPathIndex(2);

                    wave.SetTimeMove(17);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.Cold_Pro);

                     AddNewWave(wave);
                }
                offset += 50;

                //wave
                {
                    // Wave 11 is built mostly from TriangleR blocks. Path 0 has blocks at 0 and
                    // 10, path 1 at 17 and 25, and path 2 at 6 and 20, with path 2 opening with a
                    // TriangleRPlus block.
                    var wave = new WaveData(NewUnits.WaveTypes.Normal, startDelay + offset);

                    wave.SetPathIndex(0);
                    wave.SetTimeMove(0);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.DunaWorm);
                    wave.SetTimeMove(10);
                    wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Flu);

                //Second Path
                    wave.SetPathIndex(1);

                    wave.SetTimeMove(17);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseOne(NewUnits.UnitTypes.Cold_Pro);
                    wave.SetTimeMove(25);
                    wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.DunaWorm);


                    //Third Path
                    wave.SetPathIndex(2);

                    wave.SetTimeMove(6);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseTriangleRPlus(NewUnits.UnitTypes.Cold_Pro);
                    wave.SetTimeMove(20);
                    wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.DunaWorm);


                     AddNewWave(wave);
                }

                offset += 50;

                  //wave
                {
                    var wave = new WaveData(NewUnits.WaveTypes.Normal, startDelay + offset, true);

                    wave.SetPathIndex(0);
                    wave.SetTimeMove(0);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Cold_Pro, 3f, 4f);    wave.SetTimeMove(10);
                    wave.SetWaveBlockDefenseKoso(NewUnits.UnitTypes.Cold_Pro);        wave.SetTimeMove(30);
                    wave.SetWaveBlockDefenseKoso(NewUnits.UnitTypes.Flu);

                //Second Path
                    wave.SetPathIndex(1);

                    // Path 1 starts late, at 35, and adds a Nicotine tail at 40, while the
                    // following path 2 goes back to 5 and 30.
                    wave.SetTimeMove(35);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1f);    wave.SetTimeMove(40);
                    wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine ,3f);


                    // No path marker comment here; index 2 selects the third path just as in
                    // earlier waves.
                    wave.SetPathIndex(2);

                    wave.SetTimeMove(5);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseKoso(NewUnits.UnitTypes.Flu);             wave.SetTimeMove(30);     
                    wave.SetWaveBlockDefenseKoso(NewUnits.UnitTypes.Flu);
                    

                     AddNewWave(wave);
                }
                offset += 50;

                //wave
                {
                    // Wave 13 puts DunaWorm tails on path 0 at 0 and 10, and a DunaWorm tail on
                    // path 1 at 15 followed by three Nicotine TriangleR blocks at 20, 24 and 28,
                    // each 4 apart.
                    var wave = new WaveData(NewUnits.WaveTypes.Normal, startDelay + offset, true);

                    wave.SetPathIndex(0);
                    wave.SetTimeMove(0);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 2f);
                    wave.SetTimeMove(10);
                    wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 2f);

                    wave.SetPathIndex(1);

                    wave.SetTimeMove(15);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1f);    wave.SetTimeMove(20);
                    wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Nicotine);   wave.SetTimeMove(24);
                    wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Nicotine);   wave.SetTimeMove(28);
                    wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Nicotine);

                    wave.SetPathIndex(2);

                    wave.SetTimeMove(5);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseKoso(NewUnits.UnitTypes.Flu, NewUnits.UnitTypes.Flu);    wave.SetTimeMove(10);

                    wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1f);    wave.SetTimeMove(15);
                    wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1f);


                    AddNewWave(wave);
                }

                offset += 45;

                //wave
                {
                    // The last wave calls SetPathIndex only with 1 and 2, so path 0 is never
                    // selected in it.
                    var wave = new WaveData(NewUnits.WaveTypes.Normal, startDelay + offset, true);

                    wave.SetPathIndex(1);
                    wave.SetTimeMove(0);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 3f, 0, 1f);     wave.SetTimeMove(8);
                    wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Flu);        wave.SetTimeMove(11);
                    wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Flu);        wave.SetTimeMove(14);


                    wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Flu);        wave.SetTimeMove(21);
                    wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);


                    wave.SetPathIndex(2);

                    // Path 2 restarts at 1, before path 1's 8, with blocks at 1, 17 and 21.
                    wave.SetTimeMove(1);

                    //WaveBlock 
                    wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 2f, 0, 1f);    wave.SetTimeMove(17);
                    wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Flu);        wave.SetTimeMove(21);
                    wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);


                     AddNewWave(wave);
                }
                
                offset += 45;
        }
    }
}
