/*
 * Carries a level ID and star count, which Serialize writes into a JSON object with the fields
 * levelID and numStars.
 */
using System;
using Libs;

public class GameTrackData : TrackInfoBase
{
    private int _levelID;
    private int _numStars;

    public GameTrackData(int _levelID, int _numStars)
    {
        this._levelID = _levelID;
        this._numStars = _numStars;
    }

    public override JSONObject Serialize()
    {
        JSONObject jObj = new JSONObject(JSONObject.Type.OBJECT);
        jObj.AddField("levelID", _levelID);
        jObj.AddField("numStars", _numStars);
        return jObj;
    }


}
