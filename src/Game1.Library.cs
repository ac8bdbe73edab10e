/*
 * Fills the three close-up text slots for whichever card of the current spread is in focus:
 * CloseUpText[0] gets a sentence on what that position means in the chosen spread, CloseUpText[1]
 * the card's title and CloseUpText[2] its long reading. Library reads Steps[1] as the spread type
 * and Steps[4] as the focused position, then uses that same position to look up the card's
 * identity in CardValue and its orientation in SideUp, so those arrays must be filled by position
 * before it runs. Card identities run 0 to 77: four suits of fourteen in blocks starting at 0, 14,
 * 28 and 42, then 22 named cards from 56 to 77. Nothing is returned and nothing is cleared first,
 * so any input that matches no branch leaves the earlier text in its slot.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace AlriVo
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Runs two independent switches: the first writes only CloseUpText[0] from the spread type
        /// and position, the second writes CloseUpText[1] and CloseUpText[2] from the card at that
        /// position. Neither reads the other's result, so swapping them would change nothing. Only
        /// these three slots are written, so CloseUpText must already hold at least three elements,
        /// and the text shown is only as current as the last call to this method.
        /// </summary>
        public void Library()
        {
            
        // Here we determine what text should display in "Close-Up" mode, depending on what type of spread we are doing

        switch (Steps[1])
        {
            // One-Card Reading
            case 0:
                // The one-card spread has a single meaning, so Steps[4] is not tested in this
                // case; the same sentence is written whatever position is in focus.
                CloseUpText[0] = "This card should provide some advice or shed some light on your question";
                break;
            // Past/Present/Future 
            case 1:
                // Three single positions, 0 past, 1 present, 2 future. The chain has no final
                // else, so a Steps[4] outside 0 to 2 writes nothing and CloseUpText[0] keeps
                // whatever an earlier call put there.
                if (Steps[4] == 0)
                {
                    // Each branch of this chain overwrites the same slot 0, so at most one
                    // sentence is ever stored; the chain only picks which.
                    CloseUpText[0] = "This card relates to something in the past";
                }
                else if (Steps[4] == 1)
                {
                    CloseUpText[0] = "This card relates to something at work in the present";
                }
                else if (Steps[4] == 2)
                {
                    // Position 2 is the last one this spread handles; for example Steps[4] = 3
                    // falls through all three tests and leaves slot 0 as it was.
                    CloseUpText[0] = "This card relates to the path the future will take";
                }
                break;
            // Past/Present/Future (Keyword)
            case 2:
                // This variant groups positions in threes by range rather than testing single
                // values: 0 to 2 past, 3 to 5 present, 6 and up future. Traced for Steps[4] = 4,
                // the first test fails (4 > 2), the second passes (3 <= 4 <= 5), and the Present
                // sentence is stored. A negative position matches none of the three tests.
                if ((Steps[4] >= 0) && (Steps[4] <= 2))
                {
                    // The three past positions all share this one sentence; which of them is
                    // focused does not change slot 0, only the card text written later.
                    CloseUpText[0] = "This card combines with the other Past cards to describe something from your past";
                }
                else if ((Steps[4] >= 3) && (Steps[4] <= 5))
                {
                    // Both bounds are inclusive, so 3 and 5 belong here and not to the
                    // neighbouring groups.
                    CloseUpText[0] = "This card combines with the other Present cards to describe something at work in the present";
                }
                else if (Steps[4] >= 6)
                {
                    // The test has no upper bound, so every position from 6 upward, not just 6 to
                    // 8, receives the Future sentence.
                    CloseUpText[0] = "This card combines with the other Future cards to illuminate the path the future will take";
                }
                break;

            // Celtic Cross
            case 3:
                // The Celtic Cross branch handles positions 0 to 5, one sentence each; a position
                // of 6 or more matches no branch here and slot 0 keeps its earlier text.
                if (Steps[4] == 0)
                {
                    CloseUpText[0] = "This card describes the influence your past has";
                }
                else if (Steps[4] == 1)
                {
                    CloseUpText[0] = "This card describes the obstacles in your path";
                }
                else if (Steps[4] == 2)
                {
                    // Positions 1 and 2 form a pair, obstacles against favourable influences, told
                    // apart only by the exact value of Steps[4].
                    CloseUpText[0] = "This card describes the influences working in your favour";
                }
                else if (Steps[4] == 3)
                {
                    CloseUpText[0] = "This card describes your near future";
                }
                else if (Steps[4] == 4)
                {
                    // Positions 3 and 4 split the future into near and long term; position 5 then
                    // gives the outcome.
                    CloseUpText[0] = "This card describes your long term future";
                }
                else if (Steps[4] == 5)
                {
                    // Position 5 is the last tested for this spread; its sentence text is the same
                    // as the Relationship spread's final position.
                    CloseUpText[0] = "This card describes the eventual outcome";
                }
                break;
            // Relationship Reading
            case 4:
                // The Relationship spread has seven single positions, 0 to 6, tested one by one; a
                // value outside that range stores nothing in slot 0.
                if (Steps[4] == 0)
                {
                    CloseUpText[0] = "This card describes the past";
                }
                else if (Steps[4] == 1)
                {
                    CloseUpText[0] = "This card describes the present";
                }
                else if (Steps[4] == 2)
                {
                    // Position 2 is the only one in this spread that speaks of hidden influences;
                    // no other spread uses that wording.
                    CloseUpText[0] = "This card describes the hidden influences at work";
                }
                else if (Steps[4] == 3)
                {
                    CloseUpText[0] = "This card describes the obstacles you must overcome";
                }
                else if (Steps[4] == 4)
                {
                    CloseUpText[0] = "This card describes the attitudes of those around you";
                }
                else if (Steps[4] == 5)
                {
                    // Position 5 is phrased as advice rather than description, matching the
                    // One-Card sentence in tone but with its own text.
                    CloseUpText[0] = "This card offers some advice as to how you should proceed";
                }
                else if (Steps[4] == 6)
                {
                    // Position 6 reuses the exact wording of Celtic Cross position 5, so the two
                    // spreads show an identical slot 0 for their outcome cards.
                    CloseUpText[0] = "This card describes the eventual outcome";
                }
                break;
        }


        // Steps[4] now indexes CardValue, so the position counted above must also be the index of
        // that card in CardValue and SideUp. Values are suit block plus rank: blocks start at 0
        // HoneyComb, 14 Rods, 28 Seeds, 42 Thorns; rank 0 is One through 9 for Ten, then 10 Page,
        // 11 Knight, 12 Queen, 13 King. Named cards run 56 to 77, each 55 plus its card number.
        // Example: CardValue 30 is 28 + 2, the Three of Seeds. Values outside 0 to 77 match no
        // case and leave slots 1 and 2 unchanged.
        switch (CardValue[Steps[4]])
        {
            //Ace of HoneyCombs
            case 0:
                // Written as a comparison with true here while every later case tests the bool
                // directly; both forms pick the upright text when SideUp holds true and the
                // reversed text otherwise.
                if (SideUp[Steps[4]] == true)
                {
                    // Value 0 is rank 0 of the HoneyComb block; titles for rank 0 use the word One
                    // in every suit.
                    CloseUpText[1] = "One of HoneyComb";
                    // The /n/ marker between sentences is three ordinary characters inside a C#
                    // string, not an escape sequence, so it is stored in CloseUpText[2] exactly as
                    // written. The two literals are joined by + with nothing added between them,
                    // so any space or marker at the join must come from the literals themselves.
                    CloseUpText[2] = "A new beginning where the person receiving the reading will feel spiritually and emotionally content with one's self, others or the world at large./n/The start of a love, whether it be for a person, or a new love of knitting!" +
                        "A time of inspired creativity and happiness is here./n/There may be a new love affair approaching, marriage, betrothal or birth./n/All matters of the heart will thrive and prosper for the inquirer or for their loved ones.";
                }
                else
                {
                    // Every reversed title in this switch is the upright title with " Reversed"
                    // appended; the card identity stays the same and only SideUp decides which
                    // pair of strings is written.
                    CloseUpText[1] = "One of HoneyComb Reversed";
                    CloseUpText[2] = "Disenchantment with love, despair and relationships coming to an end./n/Emotional distress and unreal expectations will make you a love cynic and bitterness will prevail if forgiveness is not learnt. ";
                }
                // Each case ends in break because C# does not allow control to fall from one
                // non-empty case section into the next.
                break;
            //2 of HoneyCombs
            case 1:
                // Value 1 is rank 1 of HoneyComb (1 − 0 = 1), so it is titled Two; from here on
                // the orientation test reads SideUp with no comparison.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Two of HoneyComb";
                    CloseUpText[2] = "Harmony and complete understanding./n/This could be the union of a couple in love (marriage)./n/When not referring to romantic bonds, it refers to cooperation, mutual respect, friendship and an ending of rivalries./n/It can also refer to a love relationship that can not be understood by others, as it seems that the couple are polar opposites, but opposites can attract. ";
                }
                else
                {
                    CloseUpText[1] = "Two of HoneyComb Reversed";
                    // The first literal ends with a semicolon and the second begins with the /n/
                    // marker, so after + joins them the marker sits directly between the two
                    // sentences.
                    CloseUpText[2] = "Divorce or separation, generally temporary, unless negative cards surround indicate to the contrary./n/Possibly due to some sort of betrayal or disappointment; namely infidelity./n/It could also be an intense and suffocating relationship due to one party is investing a lot more effort than the other;" +
                        "/n/This could even be why a person has been tempted to go astray.";
                }
                break;
            //3 of HoneyCombs
            case 2:
                // Value 2: 2 − 0 = 2, rank 2, the Three of HoneyComb.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Three of HoneyComb";
                    CloseUpText[2] = "Merriment and solace. Acceptance of self and others. Reunions./n/Meetings and parties may lead to flirtation and love affairs./n/Along-side other cards with similar meanings it can mean pregnancy and birth, but it needs to be dominant throughout the reading./n/Attendance to weddings and other holy gatherings are also possible. ";
                }
                else
                {
                    CloseUpText[1] = "Three of HoneyComb Reversed";
                    // The text mentions The Moon (value 70) and the two of thorns (value 43), but
                    // only the focused card is looked up here, so this text is the same whether or
                    // not those cards were drawn.
                    CloseUpText[2] = "Promiscuity, unbridled passions and taking others for granted./n/Affection that is not returned./n/Can also refer to a love triangle, this certainly would be the case if  both The Moon and the two of thorns are present./n/Either way, it is an unhealthy behaviour that may instantly gratify, but have severe repercussions later on.";
                }
                break;
            //4 of HoneyCombs
            case 3:
                // Value 3, rank 3 of HoneyComb, titled Four.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Four of HoneyComb";
                    CloseUpText[2] = "Boredom in a relationship and familiarity breeding contempt./n/You need a flint to start a spark and bring heat back to the relationship. Together you need to pursue new things./n/New interests, activities and friends are needed to make the relationship interesting again./n/Is the passion salvageable or forever lost?";
                }
                else
                {
                    CloseUpText[1] = "Four of HoneyComb Reversed";
                    // Title and text for the same orientation are always written together in one
                    // branch, so slots 1 and 2 never describe different cards after a matched
                    // case.
                    CloseUpText[2] = "Overindulgence in pleasures of a physical nature such as  too much eating, sleeping to excessive desire for sex to quell feelings of boredom, loneliness or abandonment./n/This leaves the underlying issue untreated and may lead to more serious problems such as mood or anxiety disorder, depression or substance abuse./n/You need to consult a professional, or at least confide in a friend so the issue is out in the open and ready to be addressed.";
                }
                break;
            //5 of HoneyCombs
            case 4:
                // Value 4, rank 4, the Five of HoneyComb; with SideUp false slot 1 becomes "Five
                // of HoneyComb Reversed".
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Five of HoneyComb";
                    // The text points at the four of honeycomb (value 3) and at other cards in the
                    // reading, yet nothing here counts or checks the other drawn cards; the
                    // wording is fixed for this value and orientation.
                    CloseUpText[2] = "Similar to the four of honeycomb, this also represents low spirits, though at a lot deeper level; Feelings of deep sorrow and emotional hurt./n/If too many cards involving depression dominate the reading, the person having the reading may have a friend where suicide is an inherent risk or that the person receiving the reading themselves have idealised suicide recently./n/Seeking help is always a good move in these circumstances./n/But by itself, it means that though the situation now seems grim, the outcome will be good. So don't worry, things will work out in the end./n/You will just need to be a little patient and seek comfort in the company of those who love you.";
                }
                else
                {
                    CloseUpText[1] = "Five of HoneyComb Reversed";
                    CloseUpText[2] = "The Five of honeycomb reversed is one of the rare circumstances that the reversed meaning is more positive than the upright meaning./n/It indicates that thought things are still difficult, there has been news that has breathed new hope into your life and makes present hardships more palatable./n/It also indicates that you have made great losses, but you have also made great gains.";
                }
                break;
            //6 of HoneyCombs
            case 5:
                // Value 5, rank 5, the Six of HoneyComb.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Six of HoneyComb";
                    // The text speaks of court cards elsewhere in the reading (ranks 10 to 13 in
                    // any suit), but no other position is inspected by this method.
                    CloseUpText[2] = "This card is the card of nostalgia./n/Remembering the happy times of the past in times more difficult./n/It can mean that the solution to a current problem lies in the past or that you may run into an individual from the past, especially if a page, knight, king or queen is present in the reading./n/It may also mean returning to your roots, or moving back closer to your birthplace or childhood hometown.";
                }
                else
                {
                    CloseUpText[1] = "Six of HoneyComb Reversed";
                    CloseUpText[2] = "This card may mean there may be unresolved issues, painful memories, or indicate that someone has an inability to accept how life has played out and is holding on too tightly to events of the past./n/I also refers to obsessing over and trying to relive one's youth and not accepting that some things aren't in our control.";
                }
                break;
            //7 of HoneyCombs
            case 6:
                // Value 6, rank 6, the Seven of HoneyComb.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Seven of HoneyComb";
                    CloseUpText[2] = "You need to come to a decision about a particular matter but you may not be aware of just how many options are available to you./n/Make your choices wisely, as all facts have not yet come to light./n/You have opened to doorway of opportunity and you have the insight from past experience to know what is right for you./n/Go for it./n/Pursue the passions you have dreamt of for so long./n/Pursue the person or job that you have dreamt of for so long.";
                }
                else
                {
                    CloseUpText[1] = "Seven of HoneyComb Reversed";
                    CloseUpText[2] = "Emotional fantasies have been left unfulfilled and someone is pining for another person./n/It can also represent lost opportunities through inaction or wrong choices.";
                }
                break;
            //8 of HoneyCombs
            case 7:
                // Value 7, rank 7, the Eight of HoneyComb.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Eight of HoneyComb";
                    CloseUpText[2] = "This card represents being disillusioned with the present and dwelling on the wrongs on the past. In order to move forward, you must forget past mistakes./n/This is time to live in the now, as to live in the past will be at the expense of your future./n/Chase what you desire and it can be yours;/n/But if you concede defeat and you will continue to possess only what you have now and achieve nothing in the near future.";
                }
                else
                {
                    CloseUpText[1] = "Eight of HoneyComb Reversed";
                    CloseUpText[2] = "Pursuit of impossible dreams and unrealistic goals./n/This may also include abandonment of supportive friends to avoid the prospects of being abandoned or criticised, replacing them with others who are unreliable and self-absorbed./n/These new friends will not stay for the long haul and old bonds with true friends need to be reconciled.";
                }
                break;
            //9 of HoneyCombs
            case 8:
                // Value 8, rank 8, the Nine of HoneyComb.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Nine of HoneyComb";
                    CloseUpText[2] = "Excellent social life, parties, good friends and fun./n/Good health, vitality, new places visits and new gatherings and social functions./n/Fulfilling relationships and good communication and new innovations and ideas are the order of the day./n/A flurry of social activities that is not typical.";
                }
                else
                {
                    CloseUpText[1] = "Nine of HoneyComb Reversed";
                    CloseUpText[2] = "Reversed, the 9 of honeycomb can indicate that one is fearful of any time alone or perhaps a person who is clingy or needy with friends and dependent on their friends./n/This could mean you need to learn to spend some time alone or might mean a partner may be feeling neglected.";
                }
                break;
            //10 of HoneyCombs
            case 9:
                // Value 9, rank 9, the Ten of HoneyComb, the last numbered rank before the four
                // court ranks.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Ten of HoneyComb";
                    CloseUpText[2] = "Lasting periods of peace and happiness amongst allies, friends and family./n/Wishes will be fulfilled, especially if other cards with similar meaning are present in the reading;/n/Time for fun as success has been achieved./n/Everything has turned out well, and there is nothing that you could have done better./n/You have fully utilised the resources and opportunities available to you.";
                }
                else
                {
                    CloseUpText[1] = "Ten of HoneyComb Reversed";
                    CloseUpText[2] = "Mistrust will (or has already) developed as friends or family members become rivals, competing for the approval of others, at the expense of one another./n/This is also the card of isolation from peers, damaging misunderstandings, and losing touch with friends.";
                }
                break;
            //Page of HoneyCombs
            case 10:
                // Value 10 is the first court rank: 10 − 0 = 10, so the Page of HoneyComb.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Page of HoneyComb";
                    // The curly quotation marks in this text are ordinary characters in the
                    // literal and need no escaping, unlike a straight double quote, which would
                    // end the string.
                    CloseUpText[2] = "Someone that is either young man or young at heart./n/A masculine figure that is caring, insightful and artistic./n/This person may offer significant news, whether it be of business, or a confession of love that may result in marriage, as long as you permit it./n/They can be a “knight in shining armour” in your time of need./n/Don'tt be afraid to confide in this person or to look to them for support.";
                }
                else
                {
                    CloseUpText[1] = "Page of HoneyComb Reversed";
                    CloseUpText[2] = "A masculine figure that is spoilt and manipulative./n/They will be, in all likelihood, an attention-seeker who demands undeserved attention./n/They can behave in a manner that is juvenile and refuse to take responsibility for their actions./n/These people tend to make fanciful promises that they do not care to keep, are deceptive and are likely to distract you from what is important in life;/n/Do not waste your time with such people./n/If this is referring to the person having the reading, it may be asking that the person be more mature and reliable to their peers.";
                }
                break;
            //Knight of HoneyCombs
            case 11:
                // Value 11, rank 11, the Knight of HoneyComb.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Knight of HoneyComb";
                    CloseUpText[2] = "A young masculine figure well-travelled, or a person with life experience beyond their years./n/A faithful friend and lover... A passionate, amiable person./n/The knight of honeycomb can also represent the stirring up of unresolved feelings and issues./n/The advise of this card is that if there is something that needs to be said; say it./n/The knight of honeycomb is an understanding, patient individual that will not overreact or take undue offence to suggestion or fair criticism.";
                }
                else
                {
                    CloseUpText[1] = "Knight of HoneyComb Reversed";
                    CloseUpText[2] = "A swindler or an ungrateful lover, or even representing doubt and concern about a lover going away./n/This person the card represents can be false, duplicitous and unfaithful./n/An individual that cannot be trusted, not even by other people with similar ethics (or lack there of)./n/The Knight of Honeycomb may seem charming, but do not be fooled./n/A leopard can't change its spots.";
                }
                break;
            //Queen of HoneyCombs
            case 12:
                // Value 12, rank 12, the Queen of HoneyComb.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Queen of HoneyComb";
                    CloseUpText[2] = "A feminine figure that is balanced and well-adjusted./n/They are warm, sympathetic and sociable; Honest and devoted to both their family and closest friends./n/They have an artistic flair and an active imagination; Many find it pleasurable to be in the company of Queen of Honeycomb./n/Due to their intelligence, many friends ask for their insight in certain situations./n/Having said that, they are good listeners also, counselling people and helping them with their problems./n/The only fault of this card upright is it refers to a selfless person at the beckoned call of their troubled comrades, never receiving the help they so readily give.";
                }
                else
                {
                    CloseUpText[1] = "Queen of HoneyComb Reversed";
                    CloseUpText[2] = "An immoral and conceited individual that demands all,yet gives nothing./n/Dishonest and perverse, the reversed Queen of Honeycomb will stop at nothing to get what they want; This is due to their hidden insecurities and self-doubt./n/They are envious of what others have and ungrateful of what they possess./n/This person is perceived as “popular”, but in reality they are completely alone.";
                }
                break;
            //King of HoneyCombs
            case 13:
                // Value 13, rank 13, the King of HoneyComb and the end of the first block; the
                // next value starts the Rods block.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "King of HoneyComb";
                    CloseUpText[2] = "A mature, masculine figure who is a loving, sensuous, intelligent extrovert who loves the basic pleasures, but is also responsible and generous./n/He is a great host and indulges in the arts, theatre and music./n/This card could represent an enthusiastic business partner, but be cautious as the King of Honeycomb means well but can become disinterested if left to their own devices.";
                }
                else
                {
                    CloseUpText[1] = "King of HoneyComb Reversed";
                    CloseUpText[2] = "A crafty individual that has loyalties to no one./n/A double-dealing man that will double-cross anyone if it suits him./n/A person that is moody, emotionally unstable and easily upset./n/They are also paranoid, defensive and secretive./n/They do not trust anyone, as they believe that others are just as disloyal as they are.";
                }
                break;
            //1 of rods
            case 14:
                // Value 14 opens the Rods block: 14 − 14 = 0, rank 0, titled One of Rods.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "One of Rods";
                    // Upright and reversed texts share slot 2, so only one of the two strings for
                    // this card is ever stored there after a call.
                    CloseUpText[2] = "This card refers to fresh ideas, innovative responses, and clever solutions./n/This card is concerned with new business ventures and enterprise./n/Occasionally it means a new relationship in the workplace developing into a more personal one./n/It can also represent you feeling ambitious, yet others being pessimistic about your vision./n/Maybe those around you feel that you have too much invested in one particular dream and think it wise to have a back-up plan.";
                }
                else
                {
                    CloseUpText[1] = "One of Rods Reversed";
                    CloseUpText[2] = "Restlessness, and a need to be successful to appease others./n/You may desire change for all the wrong reasons and when you achieve what others desire for you, it will bring you no satisfaction./n/Invest more time in working out the earning potential of doing the things that you love, but be sure not to be rude to others in pursuit of your passions./n/Sometimes it's easy to get so swept up in your own extra-curricular activities that you neglect your peers./n/This will cause interpersonal problems that will take you away from your work./n/Avoid any problems by maintaining frequent contact with friends and you will be free to focus on what you desire.";
                }
                break;
            //2 of rods
            case 15:
                // Value 15: 15 − 14 = 1, rank 1, the Two of Rods.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Two of Rods";
                    CloseUpText[2] = "This card indicates that you may feel like great success is only achieved by acting alone./n/Yes, sometimes the more people involved in a situation, the harder it is for unanimity to be achieved but you should not avoid all group situations./n/More times than not, a group can bring out some unique and innovative ideas that could not possibly be thought of alone./n/This card indicates a successful partnership of minds that together can achieve just about anything.";
                }
                else
                {
                    CloseUpText[1] = "Two of Rods Reversed";
                    CloseUpText[2] = "A personality clash, or a falling out within a partnership./n/You have sought to satisfy others, at the expense of your own happiness./n/You have been left unfulfilled and even though to others you have conquered the world, you feel that your achievements insignificant or somehow unimportant.";
                }
                break;
            //3 of rods
            case 16:
                // Value 16: 16 − 14 = 2, the Three of Rods.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Three of Rods";
                    CloseUpText[2] = "This card indicates that the hard work is done and that your ship has come in./n/You may expect esteem and respect amongst your peers and recognition for the efforts you have made./n/Maybe there was just financial incentive in the beginning but you have received more than what you have bargained for.";
                }
                else
                {
                    CloseUpText[1] = "Three of Rods Reversed";
                    CloseUpText[2] = "Pride and arrogance may hamper your ability to see the bigger picture./n/You may be looking too intently at income and be ignorant to the out-going expenses./n/Poor choices due to pig-headedness that result in losses to you and to others as well./n/Maybe you need to be aware of your own egocentricities and become more aware on how your decisions impact on others.";
                }
                break;
            //4 of rods
            case 17:
                // Value 17: 17 − 14 = 3, the Four of Rods.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Four of Rods";
                    CloseUpText[2] = "This card indicates a successful conclusion to your pursuits./n/Steady gains that result in material and emotional enrichment./n/It is a card of domestic security, renovations or the desire for a stable home life./n/Maybe a new home or living arrangement.";
                }
                else
                {
                    CloseUpText[1] = "Four of Rods Reversed";
                    CloseUpText[2] = "Feeling that you are a prisoner of circumstance and no amount of effort will allow you to escape the current turmoil that is your life./n/You may feel like a stranger in your own home and feel that at any moment, your basic comforts such as love, sex, and shelter could be taken away from you./n/You feel that people are not forthcoming with the support that you have given them and that your family are forgetful of past achievements and only seem to objurgate you for your shortcomings.";
                }
                break;
            //5 of rods
            case 18:
                // Value 18: 18 − 14 = 4, the Five of Rods.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Five of Rods";
                    CloseUpText[2] = "A combination of insecurity and competitive spirit compels you to prove yourself worthy of others admiration and affections./n/Many feel the need to please others and, possibly to your dislike, you are no exception./n/You should care to an extent about how you carry yourself, but do not live your life in fear of disapproval./n/It may also suggest that you need to become more physically active, as you are not as active as you should be, or at least as much as you once were/n/It's also a good time for business negotiations, especially if it refers to promotions or salary increases.";
                }
                else
                {
                    CloseUpText[1] = "Five of Rods Reversed";
                    CloseUpText[2] = "This is a time of strife and quarrels./n/It may refer to legal affairs, litigation or betrayal of those that strive to take over your position, possibly from a person you least suspected./n/Take heed to this warning: “Trust me” can come from the mouth of the serpent as he secretly wishes you ill-will.";
                }
                break;
            //6 of rods
            case 19:
                // Value 19: 19 − 14 = 5, the Six of Rods; when SideUp is false, slot 1 becomes
                // "Six of Rods Reversed".
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Six of Rods";
                    CloseUpText[2] = "You may have to work for it, but this card speaks of wonderful prospects and achievement of great things,/n/but in order to make success a reality, you have be audacious, as being daring will be rewarded in this particular venture./n/Overall, it stands for good news, fulfilling high expectations, and triumphant victory.";
                }
                else
                {
                    CloseUpText[1] = "Six of Rods Reversed";
                    CloseUpText[2] = "Apprehension is a certainty, as perceived or actual disloyalties have left you feeling vulnerable./n/Stand up for yourself and you will conquer all enemies.";
                }
                break;
            //7 of rods
            case 20:
                // Value 20: 20 − 14 = 6, the Seven of Rods.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Seven of Rods";
                    CloseUpText[2] = "Defiance in the face of adversity./n/It's important that you don't give up, don't back down and don't let people stand over you and impose their values onto you./n/You will not succeed unless you remain unmoved and firm in your decisions./n/This is also a card that suggests victory, despite the odds being stacked against you.";
                }
                else
                {
                    CloseUpText[1] = "Seven of Rods Reversed";
                    CloseUpText[2] = "Self-doubt, indecisiveness and poor self-esteem will be your downfall at this time./n/You need to be less introverted and speak out about your grievances in order for treacheries to be exposed./n/There are two types of people: predators and prey./n/You need to believe in yourself and believe that you are capable attaining what you desire./n/If not, you will fall prey to the people that wish to succeed at any expense.";
                }
                break;
            //8 of rods
            case 21:
                // Value 21: 21 − 14 = 7, the Eight of Rods.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Eight of Rods";
                    // The text refers to the two of honeycomb (value 1) being close by, but
                    // nearness of cards is not computed anywhere in this method; this string is
                    // chosen from value 21 and orientation alone.
                    CloseUpText[2] = "This card indicates the ends of delays, increasing travel opportunities, movement and swift solutions to difficult problems./n/It is also the card of communication, whether that be receiving news via telephone, email or a letter in your letterbox./n/The news is almost always good, unless greatly contradicted by surrounding cards./n/If news is expected, you have not long to wait./n/It may also suggest an invitation, if the two of honeycomb is close by, it could be an invitation to a gathering (e.g. a wedding invitation or a baby shower).";
                }
                else
                {
                    CloseUpText[1] = "Eight of Rods Reversed";
                    CloseUpText[2] = "Premature or brazen actions will result in failure./n/Not acting at all will also result in failure, so be wise and thoughtful with your dealings./n/Those envious of what you possess are waiting to take all away what should be yours.";
                }
                break;
            //9 of rods
            case 22:
                // Value 22: 22 − 14 = 8, the Nine of Rods.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Nine of Rods";
                    // The example pairs this card with The Devil (value 59); that pairing lives
                    // only in the prose and does not change which text is stored.
                    CloseUpText[2] = "This card indicates that there has been conflicts, and most likely, there is still more conflicts to come./n/If you are honest, maintain your position and do not interfere, you will lose nothing./n/Be patient and leave people to calm down./n/If you react in anyway, you will be exacerbating the situation./n/In rare circumstance, it can refer to a recovery from illness./n/e.g. A nine of rods and The Devil could represent a recovery from addiction of some sort.";
                }
                else
                {
                    CloseUpText[1] = "Nine of Rods Reversed";
                    CloseUpText[2] = "This is a card that indicates a being fixed in one's ways and values and beliefs that are erroneous./n/This card calls you to be more flexible, or people's attitude towards you will surely change for the worst./n/It also calls for you to be more aware of different points of view.";
                }
                break;
            //10 of rods
            case 23:
                // Value 23: 23 − 14 = 9, the Ten of Rods.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Ten of Rods";
                    CloseUpText[2] = "This card suggests that you may be undertaking more tasks than you can handle./n/Take it easy, don't take on unnecesary responsibilities, and do not bear the burden of other people's problems./n/You may be trying to help others through their hard times, but it will be at the expense of your success and well-being./n/Not to say that you are not capable of taking care of others, but you will suffer from great and unnecessary stress and anxiety.";
                }
                else
                {
                    CloseUpText[1] = "Ten of Rods Reversed";
                    CloseUpText[2] = "This card usually refers to an unknown enemy that wishes to see you fail;/n/They may make attempts to disrupt your plans./n/This means hard work with little reward, possibly due to sabotage./n/These people see you as annoying, selfish and egocentric and have no desire to be chummy with you;/n/The best thing you can do in this situation is to prove them wrong./n/It can also represent someone that poses as a friend is looking to take advantage of your kindness (and double-cross you when it suits them) if there are other cards of similar meaning in the reading.";
                }
                break;
            //Page of rods
            case 24:
                // Value 24: 24 − 14 = 10, the first court rank, Page of Rods.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Page of Rods";
                    CloseUpText[2] = "This is another card of the deck that indicates news./n/It can be a lover, a friend, or even the postman!/n/Any bearer of news really, especially good when accompanied with cards of similar meaning unless really contradictory./n/It usually refers to important aspects of your personal or professional life./n/The bearer of the news could be a masculine figure who is a supportive, enthusiastic adventurer who can be a tad impulsive, but overall is a friend you can rely on during hard times./n/A person who is young and strong in spirit with fair or light brown hair and lighter eyes and features (not brown or black eyes).";
                }
                else
                {
                    CloseUpText[1] = "Page of Rods Reversed";
                    // The eight of seeds named here is value 35; whether it was drawn has no
                    // effect on this text, which depends only on value 24 and SideUp.
                    CloseUpText[2] = "This card can mean news taking a while to arrive, as the responsibility lies on incompetent bureaucrats to deliver it./n/This card is to be expected if you have just put in an application for something like university (more likely if the eight of seeds is near) or the defence force, but can obviously refer to other things with a long and gruelling application process./n/It can also mean a person who is a serial complainer; Someone who is incredibly spoilt, impatient, and used to getting everything his or her way./n/This may refer to what people think of you, but more often and likely, someone you know./n/Either way, this card indicates someone that brings bad news and trouble wherever they go and people should try and avoid this  like the plague!";
                }
                break;
            //Knight of rods
            case 25:
                // Value 25: 25 − 14 = 11, the Knight of Rods.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Knight of Rods";
                    CloseUpText[2] = "A determined, committed person that will not let anyone in the way of his vision or ambitions./n/He fights for noble causes and believes in free speech and abhors censorship./n/He is a generous friend and lover, but is passionate and easily aroused or angered./n/He is not typically violent, but does hold a grudge and can be quick to love or hate someone or something overnight./n/It can also indicate a change of home if near the four of wands, eight of cups, or any other any other cards associated with moving on (in the physical sense).";
                }
                else
                {
                    CloseUpText[1] = "Knight of Rods Reversed";
                    CloseUpText[2] = "A jealous and manipulative person that needs to surround themselves in drama, even if that means causing conflict amongst others for their own amusement./n/This person is stubborn, argumentative and aggressive person that likes to dominate over and control others (possibly to compensate for the lack of control that they have in their lives)./n/You do not want to get on the wrong side of this person./n/Seeing as this person is temperamental and has the capacity to be violent and abusive over small or imagined slights (even light-hearted joshing can be misinterpreted), best to steer clear of this person./n/This person is likely to have a red or auburn hair with lighter features.";
                }
                break;
            //Queen of rods
            case 26:
                // Value 26: 26 − 14 = 12, the Queen of Rods.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Queen of Rods";
                    // The remark about three queens concerns values 12, 26, 40 and 54, but no
                    // count of queens is made; the text is fixed for this card.
                    CloseUpText[2] = "A intuitive, creative feminine figure with a reverence of nature; The Queen of Rods is straight-forward, but by no means rude./n/She will be a person of responsibility and she may run a business of her own or assist someone else with the running of their business./n/They take charge and are organised, active, and lively./n/They are free and independent, but still prefer the company of family and close friends./n/However, the Queen of Rods can indicate someone fiery and sensitive./n/Three queens in a reading could refer to helpful female friends.";
                }
                else
                {
                    CloseUpText[1] = "Queen of Rods Reversed";
                    CloseUpText[2] = "A possessive person that dislikes success and independence in others; They are shallow, vindictive with a bad temper./n/The queen of rods reversed likes to dictate how others behave around her, she is jealous and spiteful./n/People tend to “walk on eggshells” around her as she is easily offended./n/Combine that with a bad-temper and spiteful nature and this person is not someone you want to mess with./n/If there is another queen, it may refer to a couple of women gossiping and back-stabbing.";
                }
                break;
            //King of rods
            case 27:
                // Value 27: 27 − 14 = 13, the King of Rods, last of the Rods block.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "King of Rods";
                    CloseUpText[2] = "The King of rods is a kind, but firm authoritative figure who is calm, mature, wise, and honourable./n/This masculine person has an honest, old-fashioned business mind./n/Very sexual, passionate, but  is cautious about getting personal with work colleagues./n/King of Rods is kind, just, and an excellent advisor.";
                }
                else
                {
                    CloseUpText[1] = "King of Rods Reversed";
                    CloseUpText[2] = "An intolerant (and intolerable), bigoted masculine figure that is cantankerous and repugnant./n/He is overbearing, and completely governed by his passions./n/This person is also seen by others as irrational and confrontational./n/He offers bad advice and repeats the same mistakes over and over again./n/The King of Rods reversed represents someone who is mentally unstable and is not someone that can be reasoned with.";
                }
                break;
            //Ace of seeds
            case 28:
                // Value 28 opens the Seeds block: 28 − 28 = 0, titled One of Seeds.
                if (SideUp[Steps[4]])
                {
                    // As in every suit, rank 0 is titled One in slot 1, even though the case label
                    // above it reads Ace.
                    CloseUpText[1] = "One of Seeds";
                    CloseUpText[2] = "This card heralds career opportunities and usually comes up when commencing a new business endeavour or pursuing a new career path./n/The presence of this card indicates the ability to transform ideas into accomplishments;/n/Maybe a career, business venture or  business or personal partnership is paying off./n/It can also represent a birth of a child or desire for children, certainly if other cards referring to children and pregnancy surround it./n/Personal and financial stability.";
                }
                else
                {
                    CloseUpText[1] = "One of Seeds Reversed";
                    CloseUpText[2] = "If reversed, it means greed, personal or financial instability (possibly both), financial difficulties, poor investments and poor business choices./n/It can also indicate that one has become spiritually impoverished and a preoccupation with material possessions, losing sight of what's actually important in life.";
                }
                break;
            //2 of seeds
            case 29:
                // Value 29: 29 − 28 = 1, the Two of Seeds.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Two of Seeds";
                    CloseUpText[2] = "There has been cash-flow issues of late and you aren't gaining any ground financially, as your income barely covers your expenditure./n/Using your intellect and thorough budgeting or financial planning will get you out of a tight situation./n/Time to make resources last longer and identify and cut whatever you can live without (regardless of whether or not you want to)./n/More home-cooked meals and avoiding fast food, and taking simple measures such as washing clothes in used bath water seem extreme, but you're not in a position to be picky.";
                }
                else
                {
                    CloseUpText[1] = "Two of Seeds Reversed";
                    CloseUpText[2] = "Reckless spending, or lacking sensibility when it comes to your financial situation./n/Like a CEO that refuses to receive pay cuts when their business's performance drastically declines, your financial situation is possibly more dire than you acknowledge./n/This can cause you to take ridiculous risks such as gambling in hopes that it will pay off (it won't)./n/Resist the urge to splurge and be practical about your situation./n/If you knuckle down and save, save, save, your financial difficulties will pass, but continuing destructive habits will result in bankruptcy.";
                }
                break;
            //3 of seeds
            case 30:
                // Value 30: 30 − 28 = 2, the Three of Seeds.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Three of Seeds";
                    CloseUpText[2] = "Recognition for hard work and efforts by an employer or a loved one./n/You need to take advantage of your talents as it could become profitable for you later./n/It also could mean that your achievements and esteem that has left peers envious./n/This may cause a rift between friends; but true friends will get over it, and those who aren't will show their true colours.";
                }
                else
                {
                    CloseUpText[1] = "Three of Seeds Reversed";
                    CloseUpText[2] = "A waste of talent or having grand plans, but lacking the commitment and enthusiasm or work ethics to carry out those plans, with sloppy and sub-par results./n/Without the motivation to succeed, you will surely fail.";
                }
                break;
            //4 of seeds
            case 31:
                // Value 31: 31 − 28 = 3, the Four of Seeds.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Four of Seeds";
                    CloseUpText[2] = "You have good judgement and are in command of your life and everything it entails, whether that be work, home life, romance or familial relationships.  It can also represent increased wealth, specifically by inheritance./n/You may have inherited a job position as a friend or family member retires or progresses to other things, or inheriting a quantity of money from a deceased loved one.";
                }
                else
                {
                    CloseUpText[1] = "Four of Seeds Reversed";
                    CloseUpText[2] = "This indicates being discontent with how your life has panned out so far, and pining for more./n/You may be very envious of those around you and you feel the grass is greener on the other side./n/Little did you know that some in the world long for the life that you live./n/You need to be more appreciative and look at what you do have, opposed to what you don't have./n/If you feel your life is somehow lacking, then it is probably of your own invention and only you can change your circumstance.";
                }
                break;
            //5 of seeds
            case 32:
                // Value 32: 32 − 28 = 4, the Five of Seeds.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Five of Seeds";
                    CloseUpText[2] = "Even upright, this card suggests monetary losses and hardship./n/This is not an individual problem, but many will share this misfortune./n/You may be looking for financial or emotional support in the wrong place./n/It is time to start afresh and acknowledge that this hardship is not a reflection of your work ethic and forces outside of your control are at work./n/Time to move on and invest your talents elsewhere.";
                }
                else
                {
                    CloseUpText[1] = "Five of Seeds Reversed";
                    CloseUpText[2] = "This represents financial hardship to the extreme; even poverty and loss of home./n/Bankruptcy or great loss which could have been avoided, however extreme measures were not taken to prevent it happening./n/You need to take action now, or you will never be able to recover from this event.";
                }
                break;
            //6 of seeds
            case 33:
                // Value 33: 33 − 28 = 5, the Six of Seeds.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Six of Seeds";
                    CloseUpText[2] = "Six of seeds is about being sensible and putting money to good use and having clever investments./n/It also indicates help, gifts and benevolence from others./n/Do not take advantage or waste what you have been given and you should never exploit other's generosity./n/Someone may see hidden potential and offer their knowledge and experience to help you progress further in life./n/It indicates debts will be partially, if not fully repaid and financial burdens will be lifted.";
                }
                else
                {
                    CloseUpText[1] = "Six of Seeds Reversed";
                    CloseUpText[2] = "Reversed, Six of Seeds means money and resources are being squandered and assistance and hand-outs being exploited and abused./n/Do not burn your bridges./n/Also be less careless with your possessions, or loss or damage will occur./n/You also need to be cautious of people offering their assistance as there may be hidden strings attached./n/Don't become involved in any debt that couldn't be repaid if your sitution changed, ie.Loss of job.";
                }
                break;
            //7 of seeds
            case 34:
                // Value 34: 34 − 28 = 6, the Seven of Seeds.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Seven of Seeds";
                    CloseUpText[2] = "A slow financial situation is imminent and lots of forward planning is required to stay out of the red./n/Finances will become more stable eventually, but patience and hard work is required./n/You may feel that you are not making any progress, but perseverance is the key.";
                }
                else
                {
                    CloseUpText[1] = "Seven of Seeds Reversed";
                    CloseUpText[2] = "Pursuing a passion that isn't paying off?/n/Feeling that all your hard work and efforts a big waste of time?/n/You may be discouraged and disappointed that all did not go as planned, but it's one of those things that just aren't meant to be at this point and time./n/You should invest some time in another project or in another of your many talents./n/Maybe you will be more successful later.";
                }
                break;
            //8 of seeds
            case 35:
                // Value 35: 35 − 28 = 7, the Eight of Seeds.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Eight of Seeds";
                    CloseUpText[2] = "Heralds development of new skills and the pursuit of knowledge and understanding, it will be beneficial to increase qualifications for employment prospects./n/It suggest that you need to become more aware of your behaviour now, and how it will affect your future success./n/New job opportunities are also suggested.";
                }
                else
                {
                    CloseUpText[1] = "Eight of Seeds Reversed";
                    CloseUpText[2] = "This card reversed reveals someone's unwillingness to put in the hard yards and their preferance of quick success and rewards, at expense of reputation and quality./n/This may offer immediate gratification, but cost you dearly in the long run./n/It may result in demotion or loss of job.";
                }
                break;
            //9 of seeds
            case 36:
                // Value 36: 36 − 28 = 8, the Nine of Seeds.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Nine of Seeds";
                    CloseUpText[2] = "Enjoying and basking in one's achievements./n/Monetary prosperity and shrewdness; Relaxation after hard work./n/This could materialise itself in purchasing of new furniture, renovations or pursuing hobbies./n/You can finally enjoy the fruits of your labour, but try not to go overboard.";
                }
                else
                {
                    CloseUpText[1] = "Nine of Seeds Reversed";
                    CloseUpText[2] = "Heavy debts or success that relies on the misfortune of others (e.g. The stock market paying off)./n/Theft is also a quality of the nine of seeds reversed, unless other cards strongly contradict this.";
                }
                break;
            //10 of seeds
            case 37:
                // Value 37: 37 − 28 = 9, the Ten of Seeds.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Ten of Seeds";
                    CloseUpText[2] = "Good family relations, financial gain or inheritance of real estate, heirlooms, traditions,and the possibility of marriage or relationships progressing to the next level are reflected in this card./n/Opportunities that were not available before are now on the cards due to a better finacial standing.";
                }
                else
                {
                    CloseUpText[1] = "Ten of Seeds Reversed";
                    CloseUpText[2] = "This card reversd can indicate family disputes over inheritance and money, or tradition getting in the way of new ways of thinking.";
                }
                break;
            //Page of seeds
            case 38:
                // Value 38: 38 − 28 = 10, the Page of Seeds.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Page of Seeds";
                    CloseUpText[2] = "A focus on education, study and exams with favourable outcomes. Also, the receiving of good news./n/It may be delivered by a introverted individual with swarthy features and dark hair, or an extremely adept or educated person with similar appearance in (or about to come into) your life./n/This person is conscientious, thrifty and capable./n/They will not be the wealthiest of folk, but their brilliant academic mind gives them the freedom to pursue whatever path they choose.";
                }
                else
                {
                    CloseUpText[1] = "Page of Seeds Reversed";
                    // The + joins a literal ending in a colon to one starting with the /n/ marker,
                    // so the marker ends up right after the colon with no space added.
                    CloseUpText[2] = "A scrounger who lives off other people's success./n/A person that is highly demanding and high maintenance, constantly demanding money that they themselves did not earn./n/This is certainly a person to avoid as they have an annoying sense of entitlement and no ambition to become independent and no desire to work hard and attain success themselves./n/But it is not their dependency that is the issue, it is the lack of appreciation that comes with it./n/This relationship is one-sided and there is nothing they can offer you:" +
                        "/n/no love, no respect, no support.";
                }
                break;
            //Knight of seeds
            case 39:
                // Value 39: 39 − 28 = 11, the Knight of Seeds.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Knight of Seeds";
                    CloseUpText[2] = "A symbol of persistence, a facilitator who will ensure that your efforts will be rewarded./n/It can also represent a helpful, down-to-earth, mature, masculine figure who is literally young or young at heart and at your disposal./n/The knight of seeds knows hard work, but not known for reaping the benefits for his work and has not been formally recognised or rewarded./n/They are trustworthy and steadfast and are in a position to (and want to) assist you in your endeavours.";
                }
                else
                {
                    CloseUpText[1] = "Knight of Seeds Reversed";
                    CloseUpText[2] = "Idleness and stagnation in areas of interest./n/You may have a business idea that can not be pursued due to the lack of support and enthusiasm of those around you./n/It can also represent a masculine figure who is mild-mannered, lacking vision or creativity./n/They may also be dull, timid, smug, careless or speak monotonously.";
                }
                break;
            //Queen of seeds
            case 40:
                // Value 40: 40 − 28 = 12, the Queen of Seeds.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Queen of Seeds";
                    CloseUpText[2] = "Kind-heartedness and charity./n/Someone that looks out for the well-being of others and whose goal in life is to better people's lives./n/They also like to be lavished in luxury and be surrounded by extravagant things./n/No vow of poverty here! This feminine figure can sometimes be in a foul mood every now and then, but overall has a very caring, nurturing nature.";
                }
                else
                {
                    CloseUpText[1] = "Queen of Seeds Reversed";
                    CloseUpText[2] = "A possessive person who is opposed to change, set in their ways, suspicious and mistrustful./n/They may also behave in a promiscuous manner that could be perceived as self-serving and manipulative.";
                }
                break;
            //King of seeds
            case 41:
                // Value 41: 41 − 28 = 13, the King of Seeds, last of the Seeds block.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "King of Seeds";
                    CloseUpText[2] = "A generous, self-reliant masculine figure./n/A dark horse with considerable responsibility and considerable wealth, but is not afraid to give to those in need./n/He will be astute, and is very patient with others./n/Despite his earned wealth, he is modest, not ostentatious./n/He is experienced with managing his resources, and generous, but will never make any rash decisions or take extraordinary risks that will jeopardise his finances.";
                }
                else
                {
                    CloseUpText[1] = "King of Seeds Reversed";
                    CloseUpText[2] = "This card reversed is the personification of ugliness, perversion, corruption and vice./n/A masculine figure with these qualities may be encountered, or it may be suggested that the person receiving the reading may be behaving in a way that is ugly, corrupt or perverse./n/Either way, it brings attention to how one is treating others and how they are reciprocating.";
                }
                break;
            //Ace of Thorns
            case 42:
                // Value 42 opens the Thorns block: 42 − 42 = 0, titled One of Thorns.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "One of Thorns";
                    CloseUpText[2] = "This card is the beginning of the end of volatile conflict./n/The presence of this card indicates that there has been some disagreement with others, but ultimately, taking action and make thoughtful decisions under stressful conditions will conquer strong emotions./n/Diplomacy and intellect will end any quarrels.";
                }
                else
                {
                    CloseUpText[1] = "One of Thorns Reversed";
                    CloseUpText[2] = "If reversed, the One of Thorns represents a disagreement that has become out of hand./n/Emotions are high and combination of misunderstanding and malice will exacerbate the situation./n/Hate will triumph over love and stress and anxiety is in the air./n/ Things will only get worse unless people remove themselves from the situation.";
                }
                break;
            //2 of thorns
            case 43:
                // Value 43: 43 − 42 = 1, the Two of Thorns, the card mentioned by name in the
                // Three of HoneyComb reversed text.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Two of Thorns";
                    CloseUpText[2] = "Friendship in times of adversity or an amicable solution met with a friend after a disagreement./n/It also represents decisions that have a logical solution, but your values affects your judgement.";
                }
                else
                {
                    CloseUpText[1] = "Two of Thorns Reversed";
                    CloseUpText[2] = "Someone you have felt close to is being duplicitous./n/Betrayal of trust, disloyalty and falsehood are qualities of the reversed Two of Thorns./n/The things you know about your loved ones are false./n/This could be a past issue that is affecting your relationships presently, or being aware of the betrayal and yet denying the reality.";
                }
                break;
            //3 of thorns
            case 44:
                // Value 44: 44 − 42 = 2, the Three of Thorns.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Three of Thorns";
                    // Here the join falls mid-sentence; the space before "aspect" is carried by
                    // the second literal, so + produces correct spacing without adding anything
                    // itself.
                    CloseUpText[2] = "This is the card of sorrow and deep despair or dissatisfaction, even when upright./n/This card indicates a period of stormy weather (metaphorically speaking) and you need to emotionally prepare yourself for an extended period of sadness./n/Set some time aside for yourself to heal./n/A possibility is a love triangle that ends in heartbreak for one or all parties involved, but the positive" +
                        " aspect of the Three of Thorns is that you will breaking away from a relationship that was holding you back and only causing you harm./n/Minor surgery is also possible with this card.";
                }
                else
                {
                    CloseUpText[1] = "Three of Thorns Reversed";
                    CloseUpText[2] = "You are becoming fixated on the negative experiences in life./n/You are worried, uncertain and stressed./n/Will it be like this forever?/n/No it will not, but though the healing process has begun, you have a long way to go./n/Learn to trust people again, as trying to block out the negative will also block out any positive experiences also.";
                }
                break;
            // 4 of thorns
            case 45:
                // Value 45: 45 − 42 = 3, the Four of Thorns.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Four of Thorns";
                    CloseUpText[2] = "This means that you need to retreat from the troubles of life./n/Rest and recuperation are essential to your well-being at this time./n/A peaceful interlude where battles are won off the battlefield./n/Removed from the stress, you will be able to think with more clarity and reach a better solution for your problems.";
                }
                else
                {
                    CloseUpText[1] = "Four of Thorns Reversed";
                    CloseUpText[2] = "If reversed, it means illness and fatigue, exile or excommunication and isolation./n/Feelings that may be experienced are loneliness and exclusion./n/It might refer to missed business opportunities and previously close bonds have been broken./n/You need to sit down and think about how things have gotten to this point, decide how you can remedy the situation and endeavour to better yourself./n/This may mean taking a break from work and taking it easy for a while, engage with others more and be attentive of their feelings to avoid social exclusion.";
                }
                break;
            //5 of thorns
            case 46:
                // Value 46: 46 − 42 = 4, the Five of Thorns.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Five of Thorns";
                    CloseUpText[2] = "This card symbolises your bitterness and frustration as you feel that the world is against you./n/There has been conflict that has not gone in your favour./n/Someone may be bullying you which makes you irritable, cold and abrasive./n/This may result in unnecessary disagreements with loved ones as this injustice is affecting your mood all the time./n/Don't allow yourself to be affected: sticks and stones./n/Worrying about the thoughts of others and why they do the things they do will make you miserable./n/There are no winners here though: Why is this person against you?/n/ Do they have any issues in their life that makes them feel they need to take their grievances out on you?/n/It's possible they're repeating the abuse. Attempt to bond with them./n/Try to be helpful, but don't allow yourself to be put down or berated any further.";
                }
                else
                {
                    CloseUpText[1] = "Five of Thorns Reversed";
                    CloseUpText[2] = "Uncertainty and hurt pride./n/Rumours and speculation about the inquirer and inability to give in when all has been lost./n/Stubbornness and aggression directed at the undeserving./n/In rare situations, it can refer to a funeral, or attendance of a funeral.";
                }
                break;
            //6 of thorns
            case 47:
                // Value 47: 47 − 42 = 5, the Six of Thorns.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Six of Thorns";
                    CloseUpText[2] = "This card indicates leaving strife, escaping from danger, and walking away from baggage./n/Leaving will be for the better and problems will be solved./n/Bond with those of similar circumstance./n/You may feel compelled to stay in your current situation, but it will be at your peril.";
                }
                else
                {
                    CloseUpText[1] = "Six of Thorns Reversed";
                    CloseUpText[2] = "If reversed, it refers to disappointment and loss of life-direction when things didn't go as planned./n/A person may become disillusioned with their progress, but life is a long and winding road with many ups and downs./n/With some things, its better to move on and start again.";
                }
                break;
            //7 of thorns
            case 48:
                // Value 48: 48 − 42 = 6, the Seven of Thorns.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Seven of Thorns";
                    CloseUpText[2] = "It will not bode well for you to get involved in confrontation at this point and time./n/It also indicates that your hearts not in it and that you are not willing to make any sacrifices for a particular endeavour and you lack drive and initiative./n/It can also mean ill-conceived plans, capricious promises, and unnecessary distractions should be avoided.";
                }
                else
                {
                    CloseUpText[1] = "Seven of Thorns Reversed";
                    CloseUpText[2] = "Bad timing and loss of concentration./n/Now is not the time for relaxation as others may take advantage./n/Sneaky, conniving behaviour and theft also qualities of the reversed Seven of Thorns.";
                }
                break;
            //8 of thorns
            case 49:
                // Value 49: 49 − 42 = 7, the Eight of Thorns.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Eight of Thorns";
                    CloseUpText[2] = "Feelings of confinement due to letting your fears get the better of you./n/You may feel emotionally powerless and be unable to reveal your emotions to others./n/You may encounter trouble trying to gain a sense of freedom and you need to be more open with your feelings, but be sensible about what you divulge./n/Seek comfort in a friend; Help is there if you are willing to ask for it.";
                }
                else
                {
                    CloseUpText[1] = "Eight of Thorns Reversed";
                    CloseUpText[2] = "You may be being your own worst enemy, taking out your frustrations on others and being weighed down with other people's burdens./n/Living in the now, unable to see light at the end of the tunnel./n/Mental exhaustion will take its toll emotionally.";
                }
                break;
            //9 of thorns
            case 50:
                // Value 50: 50 − 42 = 8, the Nine of Thorns.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Nine of Thorns";
                    CloseUpText[2] = "A flurry of activity, with poor time management causing unnecessary stress./n/It is associated with tragedies such as car accidents and miscarriage and the turmoil that follows such events./n/You will feel guilt, self-punishment, self-deprecation, blame and sleepless nights./n/You are probably wondering if there is anything you could have done to prevent it./n/Probably not.";
                }
                else
                {
                    CloseUpText[1] = "Nine of Thorns Reversed";
                    CloseUpText[2] = "Refusal to accept help or seek improvement and lack of belief that improvement is possible./n/You feel that all is life and there is no purpose in life./n/Things feel bleak and you are in a dark place emotionally at present, but you need to understand that nothing is forever and that the only way now is up.";
                }
                break;
            //10 of thorns
            case 51:
                // Value 51: 51 − 42 = 9, the Ten of Thorns.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Ten of Thorns";
                    CloseUpText[2] = "Do not confide in people at this time, as people will most likely use this information against you./n/You are at a destructive climax, and now things will begin to plateau and your problems abated./n/There will be tears and desolation, feeling forsaken and abandoned./n/You will try to make sense of what the certain persons had to gain from your loss but what is done, is done./n/You cannot change what has unfolded and you will cope knowing that the people responsible for your negative emotions will get their comeuppance./n/You need to let go of what now is in the past and look forward to what the future holds.";
                }
                else
                {
                    CloseUpText[1] = "Ten of Thorns Reversed";
                    CloseUpText[2] = "In reverse, the Ten of Thorns will represent temporary gain of power and authority, favour or profit, but it lacks any permanence./n/You may come into a small amount of money that was unexpected.";
                }
                break;
            //Page of thorns
            case 52:
                // Value 52: 52 − 42 = 10, the Page of Thorns.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Page of Thorns";
                    CloseUpText[2] = "If the Page of Thorns appears in your reading, he demands that you be vigilant, especially in your dealings with others./n/It can also represent someone that is quick-witted and eloquent./n/It may bring news, contacts and gossip.";
                }
                else
                {
                    CloseUpText[1] = "Page of Thorns Reversed";
                    CloseUpText[2] = "When reversed, the Page of Thorns reveals underhandedness, deceit, deviousness and callousness;/n/Someone with a hidden agenda./n/Someone is secretly malicious and once the truth is out in the open, this may result in a violent confrontation.";
                }
                break;
            //Knight of thorns
            case 53:
                // Value 53: 53 − 42 = 11, the Knight of Thorns.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Knight of Thorns";
                    CloseUpText[2] = "This card can represent the stirring up of dead events. The Knight of Thorns offers confidence in a situation./n/It may mean that someone is known to be involved with a person that is impulsive, erratic and reckless./n/It could also refer to a masculine figure who may be brash and knowledgeable, but impetuous and easily bored.";
                }
                else
                {
                    CloseUpText[1] = "Knight of Thorns Reversed";
                    CloseUpText[2] = "A masculine person that is cunning, but self-indulgent, narcissistic and conceited./n/This person is constantly the centre of conflicts and has an aggressive nature and violent tendencies./n/They appear benign, but are a force to be reckoned with./n/They may be affected with psychopathy and can lie convincingly, without conscience and are emotionally cold.";
                }
                break;
            //Queen of thorns
            case 54:
                // Value 54: 54 − 42 = 12, the Queen of Thorns.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Queen of Thorns";
                    CloseUpText[2] = "Personal insight and observation, rather then analysis and critical thinking are qualities of the Queen of Thorns./n/A feminine figure that is calm and collected during troubled times and is an intelligent force that stays rational during crises./n/Interests lie in performing arts, music and  dancing./n/She's more intuitive about situations than she let's on and should not be mistaken for a fool.";
                }
                else
                {
                    CloseUpText[1] = "Queen of Thorns Reversed";
                    CloseUpText[2] = "Represents close-mindedness, bigotry, malice, acrimony and envy./n/A feminine figure that is very jealous, vindictive and indeed a hypocrite./n/They are critical of other's actions and values, but won't look at their own beliefs critically./n/They are the epitome of ignorance, and they are also hateful; They are also perceived as aloof and frigid.";
                }
                break;
            //King of Thorns
            case 55:
                // Value 55: 55 − 42 = 13, the King of Thorns, the last suit card; value 56 begins
                // the named cards.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "King of Thorns";
                    CloseUpText[2] = "A masculine, mature, trusted professional./n/He or she is a trusted authority figure of which you would entrust with your finances (e.g. accountant), defending your honour or possessions (e.g. lawyer) or trust with your life (e.g. doctor)./n/Wise, logical, calm and loyal./n/Requiring a lot of mental stimulation, he is adept at problem-solving and puzzles and dislikes overt or public displays of affection.";
                }
                else
                {
                    CloseUpText[1] = "King of Thorns Reversed";
                    CloseUpText[2] = "A misanthropic masculine figure who sees only the bad in the world./n/If he is male, he may also be a misogynist, a person who is mistrustful of the opposite sex due to poor past experiences./n/Mind games and manipulation give them a sense of power and the reversed King of Thorns is a good conman./n/They see the world as a dog-eat-dog place and will do whatever is necessary to stay ahead, even at someone else's expense.";
                }
                break;
            //Card Number 1
            case 56:
                // Named cards start at 56 and the case comments number them from 1, so a value
                // maps to card number value − 55: 56 − 55 = 1, The Emperor.
                if (SideUp[Steps[4]])
                {
                    // Named-card titles carry no suit or rank; slot 1 holds the name alone, with "
                    // Reversed" appended for the other orientation.
                    CloseUpText[1] = "The Emperor";
                    // The text contrasts this card with the Joker, value 62; that is prose only
                    // and does not depend on whether the Joker is in the spread.
                    CloseUpText[2] = "The Emperor embodies the very opposite of the Joker./n/Rather than taking risks, it represents opportunities with solid foundation and guaranteed success; It entails esteem and ambition./n/However, this card also demands swift action, avoiding procrastination; Though do not misunderstand it as meaning swift action with thoughtlessness./n/Leadership, long-term planning and receptiveness to change will need to accompany the opportunity./n/Don't be afraid to ask for help; Behind every successful businessman are delegates and assistants./n/This is a card that every businessman wants to see.";
                }
                else
                {
                    CloseUpText[1] = "The Emperor Reversed";
                    CloseUpText[2] = "Reversed, this card can represent unfulfilled ambition, hastiness and immaturity and abuse of the power that one may possess./n/Acting in such a manner will result in  surrounding yourself in conflict, wasted efforts or pointless endeavours.";
                }
                break;
            //Card Number 2
            case 57:
                // Value 57, card number 2 (57 − 55), The Empress.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "The Empress";
                    CloseUpText[2] = "This is a card of abundance and prosperity./n/It can represent achieving the domestic and material comforts of the home, security and protection./n/It also can indicate fruitfulness in the areas of mental development and emotions or in a physical sense such as pregnancy, motherhood and childbirth./n/You will enjoy the fruits of your labour.";
                }
                else
                {
                    CloseUpText[1] = "The Empress Reversed";
                    CloseUpText[2] = "The reversed meaning indicates halted growth and idleness emotionally, whether it be at home, or in the workplace, you may be having difficulties expressing yourself constructively./n/If you were an author, it would present itself as a writer's block./n/Pursue something different and less involving temporarily to avoid becoming 'burnt out'./n/If this reading is for someone that is planning or expecting a child, let it be known that the reversed empress foretells difficulties during pregnancy or labour.";
                }
                break;
            //Card Number 3
            case 58:
                // Value 58, card number 3, titled High Priest without a leading article, unlike
                // The Emperor and The Empress.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "High Priest";
                    CloseUpText[2] = "This card symbolises conventionality, wisdom, obedience and social relations./n/He identifies the benefits of fulfilling  societies expectations, being altruistic and being aware of how others perceive him./n/It is possible that the presence of this card indicates you need to become aware of your behaviour and how others perceive you, or perhaps that you are overly conscious of what others think of you./n/You need to find equilibrium in your life; Don't go against the grain, but don't be a doormat either./n/Try and follow the rules, but don't be afraid to ask why you need to follow said rules./n/Don't demonstrate antisocial behaviour, but don't be a 'yes' man either./n/Maybe it would be helpful to receive a second opinion.";
                }
                else
                {
                    CloseUpText[1] = "High Priest Reversed";
                    CloseUpText[2] = "This card reversed can mean one of three things; either bewilderment and confusion as a result of bad advice which leads to the questioning of values and disorderly conduct, or it may be that you will are making a decision about a particular scenario, ignoring past circumstance.";
                }
                break;
            //Card Number 4
            case 59:
                // Value 59, card number 4, The Devil.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "The Devil";
                    // The first literal ends with a semicolon and the second starts with the /n/
                    // marker, so joining them places the marker at the sentence break.
                    CloseUpText[2] = "The Devil card is the epitome of self-indulgence./n/It could be telling the person having the reading to let their hair down and live a little, or it could be referring to an undisclosed addiction of a loved one or the inquirer themselves has, whether that be drugs, alcohol or sex in excess, a lustful obsession or even an addiction of love./n/Time to admit that moderation is the key and overindulgence in these things are only a temporary fix to an underlying problem;" +
                        "/n/Either way it would be wise to seek professional help to help you with the issues that you don't feel comfortable confiding in your friends./n/Even if you do feel comfortable speaking to them about it, it may be outside their expertise./n/Trust in a professional to help you through your dark times.";
                }
                else
                {
                    CloseUpText[1] = "The Devil Reversed";
                    CloseUpText[2] = "Reversed, the Devil means addiction and clouded judgement at its worst, the inability to see faults in one's self or refusal to see faults in another./n/Despite the signs that there is a problem, they will be ignored due to blind love or fear of abandonment./n/Though the benefits of the reversed Devil is that you, or people around you (if it is you that has the problem) will not be blind forever.";
                }
                break;
            //Card Number 5
            case 60:
                // Value 60, card number 5 (60 − 55), Judgement.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Judgement";
                    CloseUpText[2] = "Judgement is about understanding the greater purpose of one's life./n/It represents significant change, such as change of home, new career prospects, new relationships and  renewal of interest in the spiritual aspect of life, rather than the material./n/The focus of the Judgement card is to better one's self.";
                }
                else
                {
                    CloseUpText[1] = "Judgement Reversed";
                    CloseUpText[2] = "Fear of death and illness and inability to change behaviours when it is necessary for well-being; Delayed outcomes due to ignored opportunities./n/This may result in regret over life's choices.";
                }
                break;
            //Card Number 6
            case 61:
                // Value 61, card number 6, Justice.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Justice";
                    CloseUpText[2] = "Good judgement, success in legal affairs and emphasis on rightness, equality and corrects past wrongs are qualities of the Justice card./n/Justice is unbiased and encourages the inquirer to not only act in the best interest of themselves, but also in the interest of others in the community./n/If the person being read for has been wronged, the Justice card offers restitution, or even retribution for that wrong./n/Justice is all about the truth, fairness and setting things right.";
                }
                else
                {
                    CloseUpText[1] = "Justice Reversed";
                    CloseUpText[2] = "Justice reversed reveals bias and lack of balance that results in unfair outcomes./n/That could mean that a person committing a wrong against the inquirer receives little punishment for his actions, or the inquirer has received a harsh penalty that is not fitting with the crime./n/Misguided advice and bad choices will not help and you may find yourself in legal strife if the situation is not dealt with appropriately.";
                }
                break;
            //Card Number 7
            case 62:
                // Value 62, card number 7, The Joker.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "The Joker";
                    CloseUpText[2] = "The Joker is a card that encompasses everything in life that is unplanned, or an unexpected result of something planned./n/Qualities of this card is chaos and anarchy, but not necessarily in the destructive sense./n/The Joker at its core represents taking risks and spontaneity./n/This time is a time as good as any other and more likely than other times for risk-taking to pay off./n/This could be the start of something new that you would not usually encounter or endeavour, or you may meet new characters that may be atypical to the people that you usually interact with./n/Be more carefree, spontaneous, more inventive and trust your own judgement. Embrace change!";
                }
                else
                {
                    CloseUpText[1] = "The Joker Reversed";
                    CloseUpText[2] = "The joker reversed represents carelessness and ignorance of impending events that need to be prepared for, or chaos and anarchy in the negative sense will result./n/Imprudent behaviour will result in detrimental outcomes for those involved./n/Don't make any rash decisions at this time as your lacking decorum, possibly behaving manically.";
                }
                break;
            //Card Number 8
            case 63:
                // Value 63, card number 8, Strength.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Strength";
                    CloseUpText[2] = "This card indicates positive change through fortitude and courage./n/Improving health is seen if illness has been an issue, or it could be overcoming the hateful and acrid attitudes of others./n/Demonstrate strength on the outside, even if you don't feel it on the inside./n/Don't let others discourage you from loving others or yourself./n/Some people will be horrible, no matter what you do.";
                }
                else
                {
                    CloseUpText[1] = "Strength Reversed";
                    CloseUpText[2] = "The opposite of strength is obvious./n/If this card appears reversed, it symbolises your own cowardice, loss of nerve or being defeated by underhanded means./n/Maybe due to lack of self-esteem and faith in one's self is the reason why people walk over you./n/You need to be more confident in your abilities and your difficulties will subside.";
                }
                break;
            //Card Number 9
            case 64:
                // Value 64, card number 9, Temperance.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Temperance";
                    CloseUpText[2] = "This card means that now is the time to be frugal with resources and exercise some self-restraint./n/Live in moderation. Do not over spend and over-indulge, as you will live to regret it later./n/Keep your emotions in check and keep aspects of your life (e.g. Work and home) separate.";
                }
                else
                {
                    CloseUpText[1] = "Temperance Reversed";
                    CloseUpText[2] = "If Temperance is reversed, it means that you were unable to separate different issues (e.g. work and home) in your life nor have you lived in moderation and maintained balance./n/This results in conflicts and domestic strife./n/Competing interests and corruption are also problematic; Avoid bringing your work issues home./n/For those that work at home, only talk about work during set work hours./n/Avoid talking about your families dislikes to your partner if your partner is one of the things your family dislikes./n/Learn to be sensible with who you divulge your relationship issues with; your best friend may not be the best option./n/Temperance reversed asks that you use some common sense and understand what is appropriate in what situation.";
                }
                break;
            //Card Number 10
            case 65:
                // Value 65, card number 10, The Tower.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "The Tower";
                    CloseUpText[2] = "The Tower represents a very unwelcome change that will make you question your beliefs./n/It means that your world is about to be turned upside down, and it can be positive or negative./n/A possible positive event for example, is a surprise, unplanned pregnancy./n/Your job being made redundant with no remuneration offered would be an negative upheaval./n/Whatever it is, it's paradigm-shifting change and likely to change what your perspective and what you wish to gain out of life./n/You may find that you free yourself of self-imposed restrictions or have a change of faith.";
                }
                else
                {
                    CloseUpText[1] = "The Tower Reversed";
                    CloseUpText[2] = "The Tower indicates rebellion against actual or perceived oppression./n/You may feel imprisoned, or you may be falsely accused, and this will frustrate you./n/You will probably 'act out' in other ways to counteract feelings of powerlessness./n/You may even participate in activities that may bring shock and dismay to others, but this is just a phase that you will go through./n/You will go back to your normal self when your name has been cleared or issues have been resolved.";
                }
                break;
            //Card Number 11
            case 66:
                // Value 66, card number 11, The Chariot.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "The Chariot";
                    CloseUpText[2] = "The Chariot represents victory and fighting the odds through self-reflection, recalling past events and learning from one's mistakes./n/The chariot heralds moving on to better things, whether that be in the literal sense of travel, or in the intangible sense with optimism, renewed interest and motivation./n/The chariot offers determination to meet a life goal that had been previously put aside for another time./n/Think about why you failed to achieve your goal last time and learn from it.";
                }
                else
                {
                    CloseUpText[1] = "The Chariot Reversed";
                    CloseUpText[2] = "The Chariot reversed indicates lack of control, bad temper and arrogance  and consequences that will not fare well for the inquirer./n/It is foretold that if this card appears reversed, disputes and quarrels, defeat and failure are expected./n/Now is not the time to get involved in litigation as at this time, it is a battle you will not win./n/Exercising some self-control and courtesy at this point will go a long way.";
                }
                break;
            //Card Number 12
            case 67:
                // Value 67, card number 12, The Hanged Man.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "The Hanged Man";
                    CloseUpText[2] = "The Hanged Man refers to a waiting time to be endured before attainment of goals and desires can be achieved; Sacrifices and compromises need to be made to succeed./n/Rigidity and stubbornness will most certainly be your downfall. Hang in there!/n/Wait for a while, and think: what you are willing to let go in order to make a gain?/n/Are you willing to be second-best, or would you prefer not to bother if you knew that being the best was not achievable?/n/Very rarely, the hanged man could indicate physical illness.";
                }
                else
                {
                    CloseUpText[1] = "The Hanged Man Reversed";
                    CloseUpText[2] = "Stubbornness and selfishness is holding you back./n/A lack of desire to compromise is detrimental to the relationships around you, and may result in a breakdown of those relationships due to your self-serving behaviour./n/It seems that now is the time to give more than you receive in order to redeem yourself and repair those relationships./n/Inability to make sacrifices for others you care for will cost you dearly.";
                }
                break;
            //Card Number 13
            case 68:
                // Value 68, card number 13, High Priestess.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "High Priestess";
                    CloseUpText[2] = "This card embodies all that is feminine and mystical./n/She promises that secrets will be exposed or unknown circumstances revealed; She can also demand insight into the truths within./n/She advises that one use one's time and resources wisely and acknowledge inner emotions and biases./n/In rare instances, it can represent the most important female in your life, if you are male.";
                }
                else
                {
                    CloseUpText[1] = "High Priestess Reversed";
                    CloseUpText[2] = "If this card appears reversed, it refers to lacking insight on a particular situation or being ignorant to the facts; You may be behaving ignorantly, superficially or immorally./n/Educate yourself about the situation at hand and behave appropriately or there will be dire consequences.";
                }
                break;
            //Card Number 14
            case 69:
                // Value 69, card number 14, The Lovers.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "The Lovers";
                    // The first literal ends with a full stop and the second opens with the /n/
                    // marker, so after + joins them the marker separates the two sentences as
                    // elsewhere.
                    CloseUpText[2] = "There is a dualism aspect to the lovers./n/Pragmatic relationship versus a romantic relationship./n/Idealism versus reality. Outer beauty versus inner beauty./n/The lovers are about unifying and harmonising polar opposites./n/You need to learn to balance your desires with your duties, but acknowledge that both are equally as important." +
                        "/n/It's possible that you are trapped in a fantasy world and avoiding responsibility, or you are all work and no play./n/Balance is important to physical and mental well-being./n/This card is closely tied to love, reconciliation and physical needs and pleasures.";
                }
                else
                {
                    CloseUpText[1] = "The Lovers Reversed";
                    CloseUpText[2] = "Reversed, the Lovers Card indicates indecisiveness, a relationship break-up, whether that be platonic or sexual, or a relationship that is destined to end as both parties involved are unhappy; Unwelcome separation and emotional loss may result./n/You need to make up your mind and decide whether this is something you want to continue and work out what you need to work at to make it happen; If not, cut your losses and move on./n/Another scenario is that you are fixated on a relationship that just is not meant to be./n/This card not only refers to a couple that is not meant to be, but may also represent pursuing a passion that is not meant to be.";
                }
                break;
            //Card Number 15
            case 70:
                // Value 70, card number 15, The Moon, also named in the Three of HoneyComb
                // reversed text.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "The Moon";
                    CloseUpText[2] = "This card suggests deception, errors in judgement, hidden enemies and being oblivious to danger./n/It is very possible that someone is intentionally lying about you to increase their social standing and enjoying feelings of belonging; Perhaps they are spreading rumours and gossiping about you./n/The path you are presently travelling seems uncertain, but if you persevere, the truth will be revealed and the person identified as the miserable and petty  person that they are./n/On the other hand, if you are participating in an illicit love affair or some other infidelity, the Moon means it is likely to turn out for the best./n/You will either escape confrontation unscathed, or you will end up with the right person in the end.";
                }
                else
                {
                    CloseUpText[1] = "The Moon Reversed";
                    CloseUpText[2] = "Conspirators wishing to undermine your work or your reputation by deceptive means./n/These people are two-faced, pretending to be your friend, whilst working against you./n/This maybe in a benign way, such as secretly competing for the same promotion at work, or in a more serious way, such as competing for your lover's affection./n/The inquirer may also be in a situation that is stressful, jeopardising their health affecting his or her esteem and people around them will take advantage at this time of instability.";
                }
                break;
            //Card Number 16
            case 71:
                // Value 71, card number 16, The Sun.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "The Sun";
                    CloseUpText[2] = "The meaning of the Sun is contentment with life and inner peace./n/It represents happiness, contentment with relationships and material possessions, accomplishments and successful unions.";
                }
                else
                {
                    CloseUpText[1] = "The Sun Reversed";
                    CloseUpText[2] = "If reversed, the Sun represents minor success, with further success hindered by conceitedness and arrogance./n/You need to be more humble in order to become more successful./n/If you think you are already at your best, that is the most you will ever achieve./n/Other obstacles are minor and the biggest obstacle is overcoming vanity.";
                }
                break;
            //Card Number 17
            case 72:
                // Value 72, card number 17, The World.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "The World";
                    CloseUpText[2] = "The World represents completion of tasks, goals achieved and absolute success./n/The inquirer may consider  an adventure overseas long-term or permanently./n/A good time to undertake new tasks as success is almost guaranteed during this time./n/Time for culminating your skills and talents. Perhaps further education of qualifications for self-improvement should be considered./n/You have already been fairly successful and the inquirer should be constantly striving towards new and exciting things to avoid boredom.";
                }
                else
                {
                    CloseUpText[1] = "The World Reversed";
                    CloseUpText[2] = "In reverse, The World indicates insecurity standing in the way of completion of life-long goals./n/Perhaps its lack of conviction in oneself or refusal to let go of what is now at the expense of what could be./n/Act now or forever regret your inaction, wondering what could have been.";
                }
                break;
            //Card Number 18
            case 73:
                // Value 73, card number 18, Death.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Death";
                    CloseUpText[2] = "There is quite a stigma around the Death card, but rarely does it indicate physical death, but rather a transformation from one form to another./n/Making way for better things or a blessing in disguise./n/It usually refers to the death of old ideas and values that have been proven flawed and changes in your way of thinking or being.";
                }
                else
                {
                    CloseUpText[1] = "Death Reversed";
                    CloseUpText[2] = "When reversed, Death represents stagnation, refusal to change, or change enforced upon you./n/Loss of friendship is likely and continuing destructive behaviour will lead to depression./n/Many fear change, but those who embrace it are better for it./n/Try to find the good in life, and shy away from the negative influences that make you feel otherwise./n/Life is short, so make the best of it, rather than focusing on the doom and gloom.";
                }
                break;
            //Card Number 19
            case 74:
                // Value 74, card number 19, Wheel of Fortune.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "Wheel of Fortune";
                    // The comparison with The World (value 72) is written into the prose; no other
                    // card's value is consulted when this text is chosen.
                    CloseUpText[2] = "The wheel of fortune upright is the lucky clover of the tarot deck./n/It is the symbol of good luck and offers happiness, feelings of elation and good fortune in all aspects of life for a temporary period of time (opposed to The World)./n/What it truly represents is a lack of discord and it indicates smooth sailing ahead; Make few plans as they are likely to change due to certain circumstances./n/Adaptability an essential skill at this point and time./n/If you do not take heed to this advice and become more flexible, you can not fully enjoy what the Wheel of Fortune has to offer.";
                }
                else
                {
                    CloseUpText[1] = "Wheel of Fortune Reversed";
                    CloseUpText[2] = "If reversed, it means uncertainty and bad luck./n/Things aren't going as planned at this point of time./n/But every cloud has a silver lining and after the initial fire, flowers will bloom and grass shoots emerge from the ash-laden ground./n/This negative time in a particular aspect of your life will not last; In fact, some good may come from it.";
                }
                break;
            //Card Number 20
            case 75:
                // Value 75, card number 20, The Hermit.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "The Hermit";
                    // The reference to the Joker (value 62) is fixed wording and appears whether
                    // or not the Joker was drawn.
                    CloseUpText[2] = "Now is not the time to act like the Joker, but to be cautious, patient and be prudent./n/Rash decisions will not be rewarded, so relax, contemplate and sit back and watch an event unfold externally./n/There is always something you can learn watching from the outside./n/Try not to get involved in other peoples problems'./n/Enjoy your own company. Now is the time for solitude.";
                }
                else
                {
                    CloseUpText[1] = "The Hermit Reversed";
                    CloseUpText[2] = "This card appears if the person receiving the reading is an extreme introvert that is becoming increasingly isolated from society, so much so that it may be affecting their relationship with partners, close friends and family./n/This is not due to self-reflection, but due to rejection of criticisms; To the outside observer, you are seen as detached and cold-hearted./n/Now is the time to reconnect with loved ones before you alienate yourself permanently./n/It may also be to do with over-involvement in personal interests and hobbies.";
                }
                break;
            //Card number 21
            case 76:
                // Value 76, card number 21, The Star.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "The Star";
                    CloseUpText[2] = "The star indicates there will be a period of calm after a time of confusion and uncertainty./n/Like the time it takes for the light from the star to reach the earth after the star is long gone, the good luck of the star lasts well into the future./n/Faith in the world will be renewed and wishes will seem to come true./n/It's as if your prayers have been answered.";
                }
                else
                {
                    CloseUpText[1] = "The Star Reversed";
                    CloseUpText[2] = "Despite ample opportunities for success, pessimism and impotence is the cause for loss./n/Do not make any investments at this time as a lack of thought or involvement in your affairs means that you will expose yourself to be exploited by conmen or become the victim of some other form of theft.";
                }
                break;
            //Card number 22
            case 77:
                // Value 77, card number 22 (77 − 55), The Magician, the highest value this switch
                // handles.
                if (SideUp[Steps[4]])
                {
                    CloseUpText[1] = "The Magician";
                    CloseUpText[2] = "This card means new beginnings, new interests, initiative and purpose./n/Now is the time to realise and chase what one desires and make it yours./n/But there will be traits required to attain your goals:will, tactfulness and diplomacy./n/Time to put your pride aside and contemplate what is needed to make your aspirations a reality./n/Though be cautious of the Magician's appearance in your reading as it can be a double-edged sword./n/It can be all that is listed above, but occasionally, it can also mean that the person receiving the reading is being manipulated or exploited by another to reach their desired goal.";
                }
                else
                {
                    CloseUpText[1] = "The Magician Reversed";
                    CloseUpText[2] = "In the reversed position, it may represent disgrace, self-denial, lies and misuse of talents./n/It can also mean that the person being read for is in a difficult situation where it may be tempting to perhaps shift the blame onto another./n/If you are trapped in a hole, you should probably stop digging!/n/Reach a decision by trying to see yourself from another's perspective./n/Put yourself in other peoples shoes' and the solution may become clearer.";
                }
                // This break closes the last case; after it control simply leaves the method with
                // all three close-up slots holding the values written during this call or left
                // over from earlier ones.
                break;
        }
        }
    }
}
