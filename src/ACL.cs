using System;
using System.Collections.Generic;

public sealed class ACL
{
    public string text { get; set; }
    public string t { get; set; }
    public System.Object n { get; set; }
    public System.Object k { get; set; }
    public System.Object l { get; set; }
    public byte[] b { get; set; }
    public Object Tag;
    public long p = -1;
    /// <summary>
    /// Children live here, and neither setter below removes or replaces entries.
    /// </summary>
    private List<ACL> _LstC = new List<ACL>();

    public List<ACL> LstC
    {
        get { return _LstC; }
        // Assigning appends each non-null element of the given list to the existing children
        // instead of replacing them, and a null list adds nothing.
        set
        {
            if (value != null)
            {
                foreach (var i in value)
                {
                    if (i != null)
                    {
                        _LstC.Add(i);
                    }
                }
            }
        }
    }

    public ACL C
    {
        // Returns the first child, or null when there are none.
        get
        {
            if (_LstC.Count > 0)
            {
                return _LstC[0];
            }
            else
            {
                return null;
            }
        }
        // Setting appends a non-null value, so if a child already exists, C keeps returning that
        // earlier one.
        set
        {
            if (value != null)
            {
                _LstC.Add(value);
            }
        }
    }

}
