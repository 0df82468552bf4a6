/*
 * Runs the counting-out program as its own process for six children and replays every round from
 * its printed output, so each selected child and each remaining list is checked. It then tests the
 * circular list types directly. The Closed and AssertCircle helpers build a closed list and walk
 * its links both ways, and the remaining tests cover removal, insertion and reopening.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;

public class AuszaehlreimTests
{
    [Fact]
    public void AuszaehlreimPlaysEachRoundByTheRulesUntilOneChildIsLeft()
    {
        // Windows line endings are turned into '\n' so the split works the same on any platform;
        // at is the index of the next line to check.
        string[] lines = ProgramRun.Output(typeof(Auszaehlreim), "6\n\n").Replace("\r\n", "\n").Split('\n');
        int at = 0;
        Assert.Equal("Amount of childs: ", lines[at++]);
        Assert.Equal("List of children:", lines[at++]);
        List<string> circle = new List<string>();
        for (int i = 1; i <= 6; i++)
        {
            circle.Add("Child " + i);
            Assert.Equal(circle[i - 1], lines[at++]);
        }
        string counter = "Child 1";
        for (int round = 1; circle.Count > 1; round++)
        {
            Assert.Equal("Name of child that counts: " + counter, lines[at++]);
            // The count is read back from the output, so the test checks the program's choice
            // against its own count without depending on how the count is picked.
            Match counted = Regex.Match(lines[at++], "^counted to ([0-9]+) and selected (Child [0-9])$");
            Assert.True(counted.Success, lines[at - 1]);
            int count = int.Parse(counted.Groups[1].Value);
            Assert.InRange(count, 1, 12);
            // forward in the odd rounds, backward in the even ones
            int step = round % 2 == 1 ? 1 : -1, n = circle.Count;
            // Adding n before the second % keeps a negative remainder in range. Example: in round
            // 2 with Child 1, 2, 4, 5, 6 left and Child 4 at index 2 counting 8 backward, (2 - 8)
            // % 5 is -1, and (-1 + 5) % 5 = 4 selects Child 6.
            int selected = ((circle.IndexOf(counter) + step * count) % n + n) % n;
            Assert.Equal(circle[selected], counted.Groups[2].Value);
            // The next counter is the selected child's neighbour in this round's direction, taken
            // before RemoveAt while the indices still match the full circle.
            counter = circle[(selected + step + n) % n];
            circle.RemoveAt(selected);
            Assert.Equal("", lines[at++]);
            Assert.Equal("new list:", lines[at++]);
            foreach (string child in circle)
                Assert.Equal(child, lines[at++]);
        }
        // After the last round only an empty line and the prompt may follow.
        Assert.Equal(new[] { "", "press any key to exit..." }, lines[at..]);
    }

    /// <summary>
    /// Adds the children in order and closes the list, which AssertCircle then expects to be a ring
    /// from m_first.
    /// </summary>
    private static DLinkedList Closed(params string[] children)
    {
        DLinkedList list = new DLinkedList();
        foreach (string child in children)
            list.AddLast(child);
        list.Close();
        return list;
    }

    /// <summary>Walks the links forward and then backward from the head, each once round the circle.</summary>
    private static void AssertCircle(DLinkedList list, params string[] children)
    {
        Assert.Equal(children.Length, list.GetLength());
        DNode node = list.m_first;
        foreach (string child in children)
        {
            Assert.Equal(child, node.GetObject());
            node = node.GetNext();
        }
        // After exactly Length steps forward the walk must be back at the head, so the last node
        // links to the first.
        Assert.Same(list.m_first, node);
        for (int i = children.Length - 1; i >= 0; i--)
        {
            node = node.GetPrevious();
            Assert.Equal(children[i], node.GetObject());
        }
        Assert.Same(list.m_first, node);
    }

    /// <summary>
    /// Remove drops the element the last Next gave. With one step, "1" goes, "2" becomes the head,
    /// and Previous wraps round to "4".
    /// </summary>
    [Theory]
    [InlineData(1, "4", "2", new[] { "2", "3", "4" })]
    [InlineData(2, "1", "3", new[] { "1", "3", "4" })]
    [InlineData(4, "3", "1", new[] { "1", "2", "3" })]
    public void RemoveKeepsTheCircleAndLeavesTheIteratorBetweenTheNeighbours(int steps, string before, string after, string[] rest)
    {
        DLinkedList list = Closed("1", "2", "3", "4");
        DListIterator it = list.GetIterator();
        for (int i = 0; i < steps; i++)
            it.Next();
        it.Remove();
        AssertCircle(list, rest);
        Assert.Equal(before, it.Previous());
        Assert.Equal(after, it.Next());
    }

    [Fact]
    public void AddKeepsTheCircle()
    {
        DLinkedList list = Closed("1", "2");
        // A fresh iterator's Add puts "a" in front, and it becomes the head.
        list.GetIterator().Add("a");
        AssertCircle(list, "a", "1", "2");
        DListIterator it = list.GetIterator();
        it.Next();
        it.Add("b");
        AssertCircle(list, "a", "b", "1", "2");
        // On the closed list AddLast puts "z" just before the head, last in the ring.
        list.AddLast("z");
        AssertCircle(list, "a", "b", "1", "2", "z");
    }

    [Fact]
    public void OpenMakesTheListEndAgain()
    {
        DLinkedList list = Closed("1", "2", "3");
        list.Open();
        DListIterator it = list.GetIterator();
        // After Open, three Nexts give every element once, and neither end links on.
        Assert.Equal(new object[] { "1", "2", "3" }, new[] { it.Next(), it.Next(), it.Next() });
        Assert.False(it.HasNext());
        Assert.False(list.m_first.HasPrevious());
    }
}
