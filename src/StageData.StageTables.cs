/*
 * Picks the level layout for a stage number on a shared StageData object: one board grid, plus
 * eight overlay tables (arrow, border, volution, colour, sand, mud, pao and chain) kept in
 * instance fields. GetStageDataArray first sets every overlay field back to its default table. A
 * switch over stages 1 to 470 then picks the board array and, for some stages, replacement
 * overlays. The board is handed back as the return value, while the overlays stay in the fields,
 * so those fields describe a stage only after a load has run. GetStageDataAutoGen does the same
 * reset and then passes the stage number to LevelDataAutoGen instead of using the switch.
 * GetStageDataArrayEx uses reflection to write the text of a switch with the same shape to a file.
 */
using System.IO;
using UnityEngine;

public partial class StageData
{
    /// <summary>
    /// Builds the shared StageData the first time it is asked for and returns that same object on
    /// every later call. The _data overlay fields written by one load are therefore exactly what
    /// the next reader of the instance sees, until another load replaces them.
    /// </summary>
    public static StageData GetInstance()
    {
        if (_instance == null)
        {
            // The new object is kept in the static field, which is what makes later calls skip the
            // constructor and reuse it.
            _instance = new StageData();
        }

        return _instance;
    }

    /// <summary>
    /// Prepares a generated stage rather than one from the switch. It resets the overlay fields and
    /// hands the stage number to the LevelDataAutoGen singleton. This method returns nothing, so
    /// any board the generator produces reaches callers through that class and not through this
    /// call.
    /// </summary>
    public void GetStageDataAutoGen(int stage, int target1, int target2, int target3, int target4)
    {
        // All eight overlay fields go back to their default tables first, in the same way as at
        // the start of GetStageDataArray. A generated stage therefore never inherits arrows,
        // borders, chains or other overlays left by whichever stage was loaded before it on the
        // shared instance.
        _dataArrow = stageDefaultArrowData;
        _dataBorder = stageDefaultBorderData;
        _dataVolution = stageDefaultVolutionData;
        _dataColor = stageDefaultColorMuskData;
        _dataSand = stageDefaultSandData;
        _dataMud = stageDefaultMudData;
        _dataPao = stageDefaultPaoData;
        _dataChain = stageDefaultChainData;

        // Keep the reset above this call. If the generator sets any of these overlay fields on the
        // shared instance, a reset placed after it would overwrite those values with the defaults.
        LevelDataAutoGen.GetInstance().GetStageDataAutoGen(stage);
    }

    /// <summary>
    /// Developer tool. It writes the text of a switch statement for stages 1 to MapPanel.STAGE_NUM
    /// into a file under Application.dataPath. Each case assigns that stage's board and only the
    /// overlays that exist as fields, which is the shape the switch in GetStageDataArray follows.
    /// The output is not compiled by this method.
    /// </summary>
    public void GetStageDataArrayEx()
    {
        // Removing the previous output first means each run writes one fresh switch instead of
        // adding a second copy after the last run's text. File.Delete does not throw when the file
        // is simply absent, so the very first run needs no separate branch.
        File.Delete(Application.dataPath + "//" + convertFileName);

        // Declared before the branch because either CreateText or AppendText supplies the writer,
        // depending on the existence check.
        StreamWriter sw;
        // The path is built the same way as in the delete above, so the check below looks at the
        // very file that was just removed.
        FileInfo writeFileInfo = new FileInfo(Application.dataPath + "//" + convertFileName);
        // Straight after the delete the file normally does not exist, so CreateText is the branch
        // taken. AppendText would only run if the file had reappeared between the two calls.
        if (writeFileInfo.Exists == false)
        {
            // CreateText opens a new UTF-8 text file and returns a writer positioned at its start.
            sw = writeFileInfo.CreateText();
        }
        else
        {
            sw = writeFileInfo.AppendText();
        }

        // Each emitted line carries its own leading spaces, so the text can be pasted into a
        // method body at the same indentation as the switch in GetStageDataArray. Only the switch
        // itself is written. The declaration of data, the overlay reset and the return statement
        // are not part of the output.
        sw.WriteLine("            switch (stage)");
        sw.WriteLine("            {");

        // The loop bound is inclusive. With a stage count of N it writes exactly N case blocks
        // numbered 1 to N, one per stage, each ending in break.
        for (int i = 1; i <= MapPanel.STAGE_NUM; i++)
        {
            // The label is the loop counter written as decimal text, so i = 12 produces a line
            // reading case 12 followed by a colon.
            sw.WriteLine("                case " + i + ":");
            // The board assignment is written for every stage without checking that a field of
            // that name exists, unlike the overlay lines below. A missing stageNData field would
            // only show up when the pasted text is compiled.
            sw.WriteLine("                    data = stage" + i + "Data;");

            // Type.GetField with just a name searches only public fields, static or instance, of
            // the runtime type, which includes fields declared in other parts of this partial
            // class. An overlay field that exists but is not public is therefore left out of the
            // output. Example: when i is 461 and a public stage461ArrowData exists, the next line
            // writes an assignment to _dataArrow.
            if (GetType().GetField("stage" + i + "ArrowData") != null)
            {
                // The emitted line names the same field the check just found, so the output only
                // refers to overlay fields that were present in the type when the tool ran.
                sw.WriteLine("                    _dataArrow = stage" + i + "ArrowData;");
            }

            // Every overlay uses the same check-then-write pattern. The fixed order Arrow, Border,
            // Volution, ColorMusk, Sand, Mud, Pao, Chain is the order in which assignments appear
            // inside a generated case, as in cases 461 and 465 of the switch below.
            if (GetType().GetField("stage" + i + "BorderData") != null)
            {
                sw.WriteLine("                    _dataBorder = stage" + i + "BorderData;");
            }

            if (GetType().GetField("stage" + i + "VolutionData") != null)
            {
                sw.WriteLine("                    _dataVolution = stage" + i + "VolutionData;");
            }

            // Field name and target name differ for this overlay: the stage fields end in
            // ColorMuskData, while the value goes into _dataColor. If either side is renamed, both
            // this check and the written line must change together.
            if (GetType().GetField("stage" + i + "ColorMuskData") != null)
            {
                sw.WriteLine("                    _dataColor = stage" + i + "ColorMuskData;");
            }

            // Sand is checked in the same way, although no case in the hand-written switch below
            // assigns _dataSand. Every stage loaded there keeps stageDefaultSandData.
            if (GetType().GetField("stage" + i + "SandData") != null)
            {
                sw.WriteLine("                    _dataSand = stage" + i + "SandData;");
            }

            // Example: for i = 303, if stage303MudData is public, this check finds it and writes
            // the same _dataMud assignment that case 303 of the switch below contains.
            if (GetType().GetField("stage" + i + "MudData") != null)
            {
                sw.WriteLine("                    _dataMud = stage" + i + "MudData;");
            }

            // A pao line is written only for stages that define a public stageNPaoData field. In
            // the switch below, the stages that set pao are 401, 463 and 466.
            if (GetType().GetField("stage" + i + "PaoData") != null)
            {
                sw.WriteLine("                    _dataPao = stage" + i + "PaoData;");
            }

            // Chain is written last, which matches cases such as 457, 461 and 465 below, where the
            // chain assignment follows the other overlays of that stage.
            if (GetType().GetField("stage" + i + "ChainData") != null)
            {
                sw.WriteLine("                    _dataChain = stage" + i + "ChainData;");
            }

            // Every generated case ends in break, because C# does not let control fall from one
            // non-empty case section into the next.
            sw.WriteLine("                    break;");
        }

        // Closes the switch text. Whoever pastes it must supply the surrounding declaration of
        // data and the return.
        sw.WriteLine("            }");

        // Close flushes the buffered lines to the file; without it the file could be left empty or
        // cut short. The Dispose that follows has nothing further to release once the writer is
        // closed.
        sw.Close();
        sw.Dispose();
    }

    /// <summary>
    /// Returns the board grid for a stage from 1 to 470 and, as a side effect, leaves that stage's
    /// overlay tables in the eight _data fields. Anything needing the overlays must read those
    /// fields after this call and before the next load, because the next call resets them. Any
    /// other number, such as 0, a negative value or 471, matches no case: it yields null with every
    /// overlay at its default.
    /// </summary>
    private int[,] GetStageDataArray(int stage)
    {
        // Starting from null is what makes an unknown stage number come back as null rather than
        // as some earlier board.
        int[,] data = null;

        // The reset before the switch is required because most cases assign only the board.
        // Example: loading stage 465 sets arrow, border, mud and chain overlays. A following load
        // of stage 466 replaces only mud and pao, so without these lines it would keep stage 465's
        // arrows, borders and chains. The order of these eight lines does not matter, since each
        // writes a different field.
        _dataArrow = stageDefaultArrowData;
        _dataBorder = stageDefaultBorderData;
        _dataChain = stageDefaultChainData;
        _dataColor = stageDefaultColorMuskData;
        _dataMud = stageDefaultMudData;
        _dataPao = stageDefaultPaoData;
        _dataSand = stageDefaultSandData;
        _dataVolution = stageDefaultVolutionData;

        // Each case pairs stage number N with the fields named stageNData and stageN followed by
        // the overlay name. A case pointing at another stage's field would still compile but load
        // the wrong layout. Assigning an array copies only the reference, so the result is the
        // stored table itself: writing into it changes that stage's layout for every later load.
        switch (stage)
        {
            // Stages 1 to 302 set only the board grid, so for all of them every overlay stays at
            // the default assigned above.
            case 1:
                data = stage1Data;
                break;

            case 2:
                data = stage2Data;
                break;

            case 3:
                data = stage3Data;
                break;

            case 4:
                data = stage4Data;
                break;

            case 5:
                data = stage5Data;
                break;

            case 6:
                data = stage6Data;
                break;

            case 7:
                data = stage7Data;
                break;

            case 8:
                data = stage8Data;
                break;

            case 9:
                data = stage9Data;
                break;

            case 10:
                data = stage10Data;
                break;

            case 11:
                data = stage11Data;
                break;

            case 12:
                data = stage12Data;
                break;

            case 13:
                data = stage13Data;
                break;

            case 14:
                data = stage14Data;
                break;

            case 15:
                data = stage15Data;
                break;

            case 16:
                data = stage16Data;
                break;

            case 17:
                data = stage17Data;
                break;

            case 18:
                data = stage18Data;
                break;

            case 19:
                data = stage19Data;
                break;

            case 20:
                data = stage20Data;
                break;

            case 21:
                data = stage21Data;
                break;

            case 22:
                data = stage22Data;
                break;

            case 23:
                data = stage23Data;
                break;

            case 24:
                data = stage24Data;
                break;

            case 25:
                data = stage25Data;
                break;

            case 26:
                data = stage26Data;
                break;

            case 27:
                data = stage27Data;
                break;

            case 28:
                data = stage28Data;
                break;

            case 29:
                data = stage29Data;
                break;

            case 30:
                data = stage30Data;
                break;

            case 31:
                data = stage31Data;
                break;

            case 32:
                data = stage32Data;
                break;

            case 33:
                data = stage33Data;
                break;

            case 34:
                data = stage34Data;
                break;

            case 35:
                data = stage35Data;
                break;

            case 36:
                data = stage36Data;
                break;

            case 37:
                data = stage37Data;
                break;

            case 38:
                data = stage38Data;
                break;

            case 39:
                data = stage39Data;
                break;

            case 40:
                data = stage40Data;
                break;

            case 41:
                data = stage41Data;
                break;

            case 42:
                data = stage42Data;
                break;

            case 43:
                data = stage43Data;
                break;

            case 44:
                data = stage44Data;
                break;

            case 45:
                data = stage45Data;
                break;

            case 46:
                data = stage46Data;
                break;

            case 47:
                data = stage47Data;
                break;

            case 48:
                data = stage48Data;
                break;

            case 49:
                data = stage49Data;
                break;

            case 50:
                data = stage50Data;
                break;

            case 51:
                data = stage51Data;
                break;

            case 52:
                data = stage52Data;
                break;

            case 53:
                data = stage53Data;
                break;

            case 54:
                data = stage54Data;
                break;

            case 55:
                data = stage55Data;
                break;

            case 56:
                data = stage56Data;
                break;

            case 57:
                data = stage57Data;
                break;

            case 58:
                data = stage58Data;
                break;

            case 59:
                data = stage59Data;
                break;

            case 60:
                data = stage60Data;
                break;

            case 61:
                data = stage61Data;
                break;

            case 62:
                data = stage62Data;
                break;

            case 63:
                data = stage63Data;
                break;

            case 64:
                data = stage64Data;
                break;

            case 65:
                data = stage65Data;
                break;

            case 66:
                data = stage66Data;
                break;

            case 67:
                data = stage67Data;
                break;

            case 68:
                data = stage68Data;
                break;

            case 69:
                data = stage69Data;
                break;

            case 70:
                data = stage70Data;
                break;

            case 71:
                data = stage71Data;
                break;

            case 72:
                data = stage72Data;
                break;

            case 73:
                data = stage73Data;
                break;

            case 74:
                data = stage74Data;
                break;

            case 75:
                data = stage75Data;
                break;

            case 76:
                data = stage76Data;
                break;

            case 77:
                data = stage77Data;
                break;

            case 78:
                data = stage78Data;
                break;

            case 79:
                data = stage79Data;
                break;

            case 80:
                data = stage80Data;
                break;

            case 81:
                data = stage81Data;
                break;

            case 82:
                data = stage82Data;
                break;

            case 83:
                data = stage83Data;
                break;

            case 84:
                data = stage84Data;
                break;

            case 85:
                data = stage85Data;
                break;

            case 86:
                data = stage86Data;
                break;

            case 87:
                data = stage87Data;
                break;

            case 88:
                data = stage88Data;
                break;

            case 89:
                data = stage89Data;
                break;

            case 90:
                data = stage90Data;
                break;

            case 91:
                data = stage91Data;
                break;

            case 92:
                data = stage92Data;
                break;

            case 93:
                data = stage93Data;
                break;

            case 94:
                data = stage94Data;
                break;

            case 95:
                data = stage95Data;
                break;

            case 96:
                data = stage96Data;
                break;

            case 97:
                data = stage97Data;
                break;

            case 98:
                data = stage98Data;
                break;

            case 99:
                data = stage99Data;
                break;

            case 100:
                data = stage100Data;
                break;

            case 101:
                data = stage101Data;
                break;

            case 102:
                data = stage102Data;
                break;

            case 103:
                data = stage103Data;
                break;

            case 104:
                data = stage104Data;
                break;

            case 105:
                data = stage105Data;
                break;

            case 106:
                data = stage106Data;
                break;

            case 107:
                data = stage107Data;
                break;

            case 108:
                data = stage108Data;
                break;

            case 109:
                data = stage109Data;
                break;

            case 110:
                data = stage110Data;
                break;

            case 111:
                data = stage111Data;
                break;

            case 112:
                data = stage112Data;
                break;

            case 113:
                data = stage113Data;
                break;

            case 114:
                data = stage114Data;
                break;

            case 115:
                data = stage115Data;
                break;

            case 116:
                data = stage116Data;
                break;

            case 117:
                data = stage117Data;
                break;

            case 118:
                data = stage118Data;
                break;

            case 119:
                data = stage119Data;
                break;

            case 120:
                data = stage120Data;
                break;

            case 121:
                data = stage121Data;
                break;

            case 122:
                data = stage122Data;
                break;

            case 123:
                data = stage123Data;
                break;

            case 124:
                data = stage124Data;
                break;

            case 125:
                data = stage125Data;
                break;

            case 126:
                data = stage126Data;
                break;

            case 127:
                data = stage127Data;
                break;

            case 128:
                data = stage128Data;
                break;

            case 129:
                data = stage129Data;
                break;

            case 130:
                data = stage130Data;
                break;

            case 131:
                data = stage131Data;
                break;

            case 132:
                data = stage132Data;
                break;

            case 133:
                data = stage133Data;
                break;

            case 134:
                data = stage134Data;
                break;

            case 135:
                data = stage135Data;
                break;

            case 136:
                data = stage136Data;
                break;

            case 137:
                data = stage137Data;
                break;

            case 138:
                data = stage138Data;
                break;

            case 139:
                data = stage139Data;
                break;

            case 140:
                data = stage140Data;
                break;

            case 141:
                data = stage141Data;
                break;

            case 142:
                data = stage142Data;
                break;

            case 143:
                data = stage143Data;
                break;

            case 144:
                data = stage144Data;
                break;

            case 145:
                data = stage145Data;
                break;

            case 146:
                data = stage146Data;
                break;

            case 147:
                data = stage147Data;
                break;

            case 148:
                data = stage148Data;
                break;

            case 149:
                data = stage149Data;
                break;

            case 150:
                data = stage150Data;
                break;

            case 151:
                data = stage151Data;
                break;

            case 152:
                data = stage152Data;
                break;

            case 153:
                data = stage153Data;
                break;

            case 154:
                data = stage154Data;
                break;

            case 155:
                data = stage155Data;
                break;

            case 156:
                data = stage156Data;
                break;

            case 157:
                data = stage157Data;
                break;

            case 158:
                data = stage158Data;
                break;

            case 159:
                data = stage159Data;
                break;

            case 160:
                data = stage160Data;
                break;

            case 161:
                data = stage161Data;
                break;

            case 162:
                data = stage162Data;
                break;

            case 163:
                data = stage163Data;
                break;

            case 164:
                data = stage164Data;
                break;

            case 165:
                data = stage165Data;
                break;

            case 166:
                data = stage166Data;
                break;

            case 167:
                data = stage167Data;
                break;

            case 168:
                data = stage168Data;
                break;

            case 169:
                data = stage169Data;
                break;

            case 170:
                data = stage170Data;
                break;

            case 171:
                data = stage171Data;
                break;

            case 172:
                data = stage172Data;
                break;

            case 173:
                data = stage173Data;
                break;

            case 174:
                data = stage174Data;
                break;

            case 175:
                data = stage175Data;
                break;

            case 176:
                data = stage176Data;
                break;

            case 177:
                data = stage177Data;
                break;

            case 178:
                data = stage178Data;
                break;

            case 179:
                data = stage179Data;
                break;

            case 180:
                data = stage180Data;
                break;

            case 181:
                data = stage181Data;
                break;

            case 182:
                data = stage182Data;
                break;

            case 183:
                data = stage183Data;
                break;

            case 184:
                data = stage184Data;
                break;

            case 185:
                data = stage185Data;
                break;

            case 186:
                data = stage186Data;
                break;

            case 187:
                data = stage187Data;
                break;

            case 188:
                data = stage188Data;
                break;

            case 189:
                data = stage189Data;
                break;

            case 190:
                data = stage190Data;
                break;

            case 191:
                data = stage191Data;
                break;

            case 192:
                data = stage192Data;
                break;

            case 193:
                data = stage193Data;
                break;

            case 194:
                data = stage194Data;
                break;

            case 195:
                data = stage195Data;
                break;

            case 196:
                data = stage196Data;
                break;

            case 197:
                data = stage197Data;
                break;

            case 198:
                data = stage198Data;
                break;

            case 199:
                data = stage199Data;
                break;

            case 200:
                data = stage200Data;
                break;

            case 201:
                data = stage201Data;
                break;

            case 202:
                data = stage202Data;
                break;

            case 203:
                data = stage203Data;
                break;

            case 204:
                data = stage204Data;
                break;

            case 205:
                data = stage205Data;
                break;

            case 206:
                data = stage206Data;
                break;

            case 207:
                data = stage207Data;
                break;

            case 208:
                data = stage208Data;
                break;

            case 209:
                data = stage209Data;
                break;

            case 210:
                data = stage210Data;
                break;

            case 211:
                data = stage211Data;
                break;

            case 212:
                data = stage212Data;
                break;

            case 213:
                data = stage213Data;
                break;

            case 214:
                data = stage214Data;
                break;

            case 215:
                data = stage215Data;
                break;

            case 216:
                data = stage216Data;
                break;

            case 217:
                data = stage217Data;
                break;

            case 218:
                data = stage218Data;
                break;

            case 219:
                data = stage219Data;
                break;

            case 220:
                data = stage220Data;
                break;

            case 221:
                data = stage221Data;
                break;

            case 222:
                data = stage222Data;
                break;

            case 223:
                data = stage223Data;
                break;

            case 224:
                data = stage224Data;
                break;

            case 225:
                data = stage225Data;
                break;

            case 226:
                data = stage226Data;
                break;

            case 227:
                data = stage227Data;
                break;

            case 228:
                data = stage228Data;
                break;

            case 229:
                data = stage229Data;
                break;

            case 230:
                data = stage230Data;
                break;

            case 231:
                data = stage231Data;
                break;

            case 232:
                data = stage232Data;
                break;

            case 233:
                data = stage233Data;
                break;

            case 234:
                data = stage234Data;
                break;

            case 235:
                data = stage235Data;
                break;

            case 236:
                data = stage236Data;
                break;

            case 237:
                data = stage237Data;
                break;

            case 238:
                data = stage238Data;
                break;

            case 239:
                data = stage239Data;
                break;

            case 240:
                data = stage240Data;
                break;

            case 241:
                data = stage241Data;
                break;

            case 242:
                data = stage242Data;
                break;

            case 243:
                data = stage243Data;
                break;

            case 244:
                data = stage244Data;
                break;

            case 245:
                data = stage245Data;
                break;

            case 246:
                data = stage246Data;
                break;

            case 247:
                data = stage247Data;
                break;

            case 248:
                data = stage248Data;
                break;

            case 249:
                data = stage249Data;
                break;

            case 250:
                data = stage250Data;
                break;

            case 251:
                data = stage251Data;
                break;

            case 252:
                data = stage252Data;
                break;

            case 253:
                data = stage253Data;
                break;

            case 254:
                data = stage254Data;
                break;

            case 255:
                data = stage255Data;
                break;

            case 256:
                data = stage256Data;
                break;

            case 257:
                data = stage257Data;
                break;

            case 258:
                data = stage258Data;
                break;

            case 259:
                data = stage259Data;
                break;

            case 260:
                data = stage260Data;
                break;

            case 261:
                data = stage261Data;
                break;

            case 262:
                data = stage262Data;
                break;

            case 263:
                data = stage263Data;
                break;

            case 264:
                data = stage264Data;
                break;

            case 265:
                data = stage265Data;
                break;

            case 266:
                data = stage266Data;
                break;

            case 267:
                data = stage267Data;
                break;

            case 268:
                data = stage268Data;
                break;

            case 269:
                data = stage269Data;
                break;

            case 270:
                data = stage270Data;
                break;

            case 271:
                data = stage271Data;
                break;

            case 272:
                data = stage272Data;
                break;

            case 273:
                data = stage273Data;
                break;

            case 274:
                data = stage274Data;
                break;

            case 275:
                data = stage275Data;
                break;

            case 276:
                data = stage276Data;
                break;

            case 277:
                data = stage277Data;
                break;

            case 278:
                data = stage278Data;
                break;

            case 279:
                data = stage279Data;
                break;

            case 280:
                data = stage280Data;
                break;

            case 281:
                data = stage281Data;
                break;

            case 282:
                data = stage282Data;
                break;

            case 283:
                data = stage283Data;
                break;

            case 284:
                data = stage284Data;
                break;

            case 285:
                data = stage285Data;
                break;

            case 286:
                data = stage286Data;
                break;

            case 287:
                data = stage287Data;
                break;

            case 288:
                data = stage288Data;
                break;

            case 289:
                data = stage289Data;
                break;

            case 290:
                data = stage290Data;
                break;

            case 291:
                data = stage291Data;
                break;

            case 292:
                data = stage292Data;
                break;

            case 293:
                data = stage293Data;
                break;

            case 294:
                data = stage294Data;
                break;

            case 295:
                data = stage295Data;
                break;

            case 296:
                data = stage296Data;
                break;

            case 297:
                data = stage297Data;
                break;

            case 298:
                data = stage298Data;
                break;

            case 299:
                data = stage299Data;
                break;

            // Stage 300 is still board-only. The first case that replaces an overlay is 303.
            case 300:
                data = stage300Data;
                break;

            case 301:
                data = stage301Data;
                break;

            case 302:
                data = stage302Data;
                break;

            // First overlay in the switch: stage 303 swaps the default mud table for its own,
            // while the other seven overlays keep their defaults.
            case 303:
                data = stage303Data;
                _dataMud = stage303MudData;
                break;

            case 304:
                data = stage304Data;
                break;

            case 305:
                data = stage305Data;
                break;

            case 306:
                data = stage306Data;
                break;

            case 307:
                data = stage307Data;
                break;

            case 308:
                data = stage308Data;
                break;

            // Stages 309, 318 and 328 follow the same mud-only pattern as 303. Every stage between
            // them is board-only.
            case 309:
                data = stage309Data;
                _dataMud = stage309MudData;
                break;

            case 310:
                data = stage310Data;
                break;

            case 311:
                data = stage311Data;
                break;

            case 312:
                data = stage312Data;
                break;

            case 313:
                data = stage313Data;
                break;

            case 314:
                data = stage314Data;
                break;

            case 315:
                data = stage315Data;
                break;

            case 316:
                data = stage316Data;
                break;

            case 317:
                data = stage317Data;
                break;

            case 318:
                data = stage318Data;
                _dataMud = stage318MudData;
                break;

            case 319:
                data = stage319Data;
                break;

            case 320:
                data = stage320Data;
                break;

            case 321:
                data = stage321Data;
                break;

            case 322:
                data = stage322Data;
                break;

            case 323:
                data = stage323Data;
                break;

            case 324:
                data = stage324Data;
                break;

            case 325:
                data = stage325Data;
                break;

            case 326:
                data = stage326Data;
                break;

            case 327:
                data = stage327Data;
                break;

            // Last case of the early mud-only group. Mud is not set again until stage 454.
            case 328:
                data = stage328Data;
                _dataMud = stage328MudData;
                break;

            case 329:
                data = stage329Data;
                break;

            case 330:
                data = stage330Data;
                break;

            case 331:
                data = stage331Data;
                break;

            case 332:
                data = stage332Data;
                break;

            case 333:
                data = stage333Data;
                break;

            case 334:
                data = stage334Data;
                break;

            case 335:
                data = stage335Data;
                break;

            case 336:
                data = stage336Data;
                break;

            case 337:
                data = stage337Data;
                break;

            case 338:
                data = stage338Data;
                break;

            case 339:
                data = stage339Data;
                break;

            case 340:
                data = stage340Data;
                break;

            case 341:
                data = stage341Data;
                break;

            case 342:
                data = stage342Data;
                break;

            case 343:
                data = stage343Data;
                break;

            case 344:
                data = stage344Data;
                break;

            case 345:
                data = stage345Data;
                break;

            // A run of stages that replace the volution overlay starts here. Stages 346, 347, 348,
            // 350 to 353 and 356 each set _dataVolution, while 349, 354 and 355 keep the default.
            case 346:
                data = stage346Data;
                _dataVolution = stage346VolutionData;
                break;

            case 347:
                data = stage347Data;
                _dataVolution = stage347VolutionData;
                break;

            case 348:
                data = stage348Data;
                _dataVolution = stage348VolutionData;
                break;

            case 349:
                data = stage349Data;
                break;

            case 350:
                data = stage350Data;
                _dataVolution = stage350VolutionData;
                break;

            case 351:
                data = stage351Data;
                _dataVolution = stage351VolutionData;
                break;

            case 352:
                data = stage352Data;
                _dataVolution = stage352VolutionData;
                break;

            case 353:
                data = stage353Data;
                _dataVolution = stage353VolutionData;
                break;

            case 354:
                data = stage354Data;
                break;

            case 355:
                data = stage355Data;
                break;

            case 356:
                data = stage356Data;
                _dataVolution = stage356VolutionData;
                break;

            case 357:
                data = stage357Data;
                break;

            case 358:
                data = stage358Data;
                break;

            case 359:
                data = stage359Data;
                break;

            case 360:
                data = stage360Data;
                break;

            case 361:
                data = stage361Data;
                break;

            case 362:
                data = stage362Data;
                break;

            case 363:
                data = stage363Data;
                break;

            case 364:
                data = stage364Data;
                break;

            case 365:
                data = stage365Data;
                break;

            case 366:
                data = stage366Data;
                break;

            case 367:
                data = stage367Data;
                break;

            case 368:
                data = stage368Data;
                break;

            // Volution-only cases continue at 369, 374, 377, 382 to 384, 390, 397, 399, 416 and
            // 438. Every other stage up to 453 is board-only, apart from 401, which sets pao.
            case 369:
                data = stage369Data;
                _dataVolution = stage369VolutionData;
                break;

            case 370:
                data = stage370Data;
                break;

            case 371:
                data = stage371Data;
                break;

            case 372:
                data = stage372Data;
                break;

            case 373:
                data = stage373Data;
                break;

            case 374:
                data = stage374Data;
                _dataVolution = stage374VolutionData;
                break;

            case 375:
                data = stage375Data;
                break;

            case 376:
                data = stage376Data;
                break;

            case 377:
                data = stage377Data;
                _dataVolution = stage377VolutionData;
                break;

            case 378:
                data = stage378Data;
                break;

            case 379:
                data = stage379Data;
                break;

            case 380:
                data = stage380Data;
                break;

            case 381:
                data = stage381Data;
                break;

            case 382:
                data = stage382Data;
                _dataVolution = stage382VolutionData;
                break;

            case 383:
                data = stage383Data;
                _dataVolution = stage383VolutionData;
                break;

            case 384:
                data = stage384Data;
                _dataVolution = stage384VolutionData;
                break;

            case 385:
                data = stage385Data;
                break;

            case 386:
                data = stage386Data;
                break;

            case 387:
                data = stage387Data;
                break;

            case 388:
                data = stage388Data;
                break;

            case 389:
                data = stage389Data;
                break;

            case 390:
                data = stage390Data;
                _dataVolution = stage390VolutionData;
                break;

            case 391:
                data = stage391Data;
                break;

            case 392:
                data = stage392Data;
                break;

            case 393:
                data = stage393Data;
                break;

            case 394:
                data = stage394Data;
                break;

            case 395:
                data = stage395Data;
                break;

            case 396:
                data = stage396Data;
                break;

            case 397:
                data = stage397Data;
                _dataVolution = stage397VolutionData;
                break;

            case 398:
                data = stage398Data;
                break;

            case 399:
                data = stage399Data;
                _dataVolution = stage399VolutionData;
                break;

            case 400:
                data = stage400Data;
                break;

            // Stage 401 is the only case before 463 that sets the pao overlay, and it changes no
            // other overlay.
            case 401:
                data = stage401Data;
                _dataPao = stage401PaoData;
                break;

            case 402:
                data = stage402Data;
                break;

            case 403:
                data = stage403Data;
                break;

            case 404:
                data = stage404Data;
                break;

            case 405:
                data = stage405Data;
                break;

            case 406:
                data = stage406Data;
                break;

            case 407:
                data = stage407Data;
                break;

            case 408:
                data = stage408Data;
                break;

            case 409:
                data = stage409Data;
                break;

            case 410:
                data = stage410Data;
                break;

            case 411:
                data = stage411Data;
                break;

            case 412:
                data = stage412Data;
                break;

            case 413:
                data = stage413Data;
                break;

            case 414:
                data = stage414Data;
                break;

            case 415:
                data = stage415Data;
                break;

            case 416:
                data = stage416Data;
                _dataVolution = stage416VolutionData;
                break;

            case 417:
                data = stage417Data;
                break;

            case 418:
                data = stage418Data;
                break;

            case 419:
                data = stage419Data;
                break;

            case 420:
                data = stage420Data;
                break;

            case 421:
                data = stage421Data;
                break;

            case 422:
                data = stage422Data;
                break;

            case 423:
                data = stage423Data;
                break;

            case 424:
                data = stage424Data;
                break;

            case 425:
                data = stage425Data;
                break;

            case 426:
                data = stage426Data;
                break;

            case 427:
                data = stage427Data;
                break;

            case 428:
                data = stage428Data;
                break;

            case 429:
                data = stage429Data;
                break;

            case 430:
                data = stage430Data;
                break;

            case 431:
                data = stage431Data;
                break;

            case 432:
                data = stage432Data;
                break;

            case 433:
                data = stage433Data;
                break;

            case 434:
                data = stage434Data;
                break;

            case 435:
                data = stage435Data;
                break;

            case 436:
                data = stage436Data;
                break;

            case 437:
                data = stage437Data;
                break;

            // Last stage of the volution-only run. From here the volution table is set only
            // together with a chain table, in 457, 464, 469 and 470.
            case 438:
                data = stage438Data;
                _dataVolution = stage438VolutionData;
                break;

            case 439:
                data = stage439Data;
                break;

            case 440:
                data = stage440Data;
                break;

            case 441:
                data = stage441Data;
                break;

            case 442:
                data = stage442Data;
                break;

            case 443:
                data = stage443Data;
                break;

            case 444:
                data = stage444Data;
                break;

            case 445:
                data = stage445Data;
                break;

            case 446:
                data = stage446Data;
                break;

            case 447:
                data = stage447Data;
                break;

            case 448:
                data = stage448Data;
                break;

            case 449:
                data = stage449Data;
                break;

            case 450:
                data = stage450Data;
                break;

            case 451:
                data = stage451Data;
                break;

            case 452:
                data = stage452Data;
                break;

            case 453:
                data = stage453Data;
                break;

            // Mud returns at stage 454 on its own. From 457 onward, most cases combine several
            // overlays, so a single stage can replace up to four of the eight tables.
            case 454:
                data = stage454Data;
                _dataMud = stage454MudData;
                break;

            case 455:
                data = stage455Data;
                break;

            case 456:
                data = stage456Data;
                break;

            // Stage 457 is the first case to set a chain table, here together with a volution
            // table. Chain overlays are set for stages 457 to 465, 467, 469 and 470.
            case 457:
                data = stage457Data;
                _dataVolution = stage457VolutionData;
                _dataChain = stage457ChainData;
                break;

            // Stages 458 to 460 replace only the chain overlay and keep the default for the other
            // seven.
            case 458:
                data = stage458Data;
                _dataChain = stage458ChainData;
                break;

            case 459:
                data = stage459Data;
                _dataChain = stage459ChainData;
                break;

            case 460:
                data = stage460Data;
                _dataChain = stage460ChainData;
                break;

            // Stage 461 is one of only two cases that set an arrow overlay, the other being 465.
            // Here the arrows come together with mud and chains.
            case 461:
                data = stage461Data;
                _dataArrow = stage461ArrowData;
                _dataMud = stage461MudData;
                _dataChain = stage461ChainData;
                break;

            // The same mud and chain pairing as 461, without the arrow table.
            case 462:
                data = stage462Data;
                _dataMud = stage462MudData;
                _dataChain = stage462ChainData;
                break;

            // The only case that sets the colour overlay, read from the field whose name ends in
            // ColorMuskData, alongside pao and chain tables.
            case 463:
                data = stage463Data;
                _dataColor = stage463ColorMuskData;
                _dataPao = stage463PaoData;
                _dataChain = stage463ChainData;
                break;

            // Volution paired with chain, the same combination as 457, 469 and 470.
            case 464:
                data = stage464Data;
                _dataVolution = stage464VolutionData;
                _dataChain = stage464ChainData;
                break;

            // The case with the most overlays, four in all, and the only one in the switch that
            // sets a border table. The assignments follow the order in which GetStageDataArrayEx
            // writes overlay lines.
            case 465:
                data = stage465Data;
                _dataArrow = stage465ArrowData;
                _dataBorder = stage465BorderData;
                _dataMud = stage465MudData;
                _dataChain = stage465ChainData;
                break;

            // Stage 466 sets mud and pao but no chain, so the chain field keeps its default even
            // though the stages on either side use chains.
            case 466:
                data = stage466Data;
                _dataMud = stage466MudData;
                _dataPao = stage466PaoData;
                break;

            // Chain only, like stages 458 to 460.
            case 467:
                data = stage467Data;
                _dataChain = stage467ChainData;
                break;

            // Stage 468 has no overlays of its own. The reset at the top is what clears the mud,
            // pao and chain tables that a previous load of 466 or 467 would otherwise leave
            // behind.
            case 468:
                data = stage468Data;
                break;

            // Stages 469 and 470 both pair a volution table with a chain table. 470 is the highest
            // stage this switch handles, so 471 and above end with data still null.
            case 469:
                data = stage469Data;
                _dataVolution = stage469VolutionData;
                _dataChain = stage469ChainData;
                break;

            case 470:
                data = stage470Data;
                _dataVolution = stage470VolutionData;
                _dataChain = stage470ChainData;
                break;
        }

        // data is still null here when no case matched. There is no default branch, so an
        // out-of-range stage neither throws nor logs, and detecting it is up to the code that
        // receives the result.
        return data;
    }
}
