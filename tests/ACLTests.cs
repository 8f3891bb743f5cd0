/*
 * Checks ACL's child list. Assigning LstC appends to it rather than replacing it, and skips null
 * items and a null list. C reads the first child, and setting C appends.
 */
using System.Collections.Generic;
using Xunit;

public class ACLTests
{
    [Fact]
    public void SettingLstCAppendsAndSkipsNulls()
    {
        ACL first = new ACL(), second = new ACL(), tree = new ACL();
        tree.LstC = new List<ACL> { first, null };
        tree.LstC = null;
        tree.LstC = new List<ACL> { second };
        Assert.Equal(new[] { first, second }, tree.LstC);
    }

    [Fact]
    public void CIsTheFirstChildAndSettingItAppends()
    {
        ACL first = new ACL(), second = new ACL(), tree = new ACL();
        Assert.Null(tree.C);
        tree.C = first;
        tree.C = second;
        Assert.Same(first, tree.C);
        Assert.Equal(new[] { first, second }, tree.LstC);
    }
}
