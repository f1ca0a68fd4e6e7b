/*
 * Imports pile records for one equipment code from an uploaded Excel sheet. OnPostAsync validates
 * the form and saves the upload to a temporary file. It then sends the rows parsed by GetExcelData
 * to the record service and deletes the file whatever happens. Each data row becomes two records
 * with one shared start time, built by GetRecordDto, and all cell reads go through the typed
 * helpers at the bottom.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Threading.Tasks;
using Zalvotia.Ics.MixingPile.Records;
using Zalvotia.Ics.MixingPile.Records.Dtos;
using Microsoft.Extensions.Logging;
using NPOI.SS.UserModel;
using Volo.Abp;

namespace Zalvotia.Ics.MixingPile.Web.Pages.MixingPile.Records.MixingPileRecord;

public class PLImportModel : MixingPilePageModel
{
    private readonly IMixingPileRecordAppService _service;
    [BindProperty]
    public PLImportViewModel ViewModel { get; set; }
    
    public PLImportModel(IMixingPileRecordAppService service)
    {
        _service = service;
    }

    public void OnGet()
    {
        ViewModel = new PLImportViewModel();
    }
    public virtual async Task<IActionResult> OnPostAsync()
    {
        // EquipmentCode carries no [Required], so this check is what rejects a blank code;
        // UserFriendlyException messages are shown to the user.
        if (string.IsNullOrEmpty(ViewModel.EquipmentCode))
        {
            throw new UserFriendlyException("设备编码不能为空");
        }

        var file = ViewModel.ExcelFile;
        if (file == null)
        {
            throw new UserFriendlyException("file==null");
        }

        if (string.IsNullOrEmpty(file.FileName))
        {
            throw new UserFriendlyException("file.FileName==null");
        }
        
        // A file name without an extension yields an empty string and is rejected.
        var extension = Path.GetExtension(file.FileName)?.ToLower();
        if (string.IsNullOrEmpty(extension))
        {
            throw new UserFriendlyException("文件无法识别！");
        }

        // Uploads are stored under temp/MixingPile/PLImport below the process's current directory,
        // which is created on first use.
        var path = $"{Directory.GetCurrentDirectory()}{Path.DirectorySeparatorChar}temp{Path.DirectorySeparatorChar}MixingPile{Path.DirectorySeparatorChar}PLImport{Path.DirectorySeparatorChar}";
        
        if (!Directory.Exists(path))
        {
            Directory.CreateDirectory(path);
        }

        // A fresh GUID per upload stops concurrent imports from overwriting each other's files.
        var fileName = $"{Guid.NewGuid()}.{extension}";
        var filePath = path + fileName;
        await using (var stream = new FileStream(filePath, FileMode.Create))
        {
            await file.CopyToAsync(stream);
        }
        
        // The finally block removes the temp file even when parsing or the service call throws;
        // the exception still propagates.
        try
        {
            await _service.GenerateRecordsAsync(new GenerateRecordsDto()
            {
                GenerateRecords = GetExcelData(filePath)
            });
        }
        finally
        {
            System.IO.File.Delete(filePath);
        }

        return Page();
    }

    /// <summary>
    /// Reads only the first sheet. Row 0 is the title row and rows 1 to LastRowNum hold data; a
    /// missing row, or one with an empty column 0, is skipped.
    /// </summary>
    private List<GenerateRecordDto> GetExcelData(string file)
    {
        using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read))
        {
            using IWorkbook workbook = WorkbookFactory.Create(file); //.xls和.xlsx都可用
            ISheet sheet = workbook.GetSheetAt(0);
            IRow titleRow = sheet.GetRow(0);
            int firstRow = 1;
            int lastRow = sheet.LastRowNum;
            int cellCount = titleRow.LastCellNum;
            Random random = new Random();
            DateTime lastDateTime = DateTime.MinValue;
            
            List<GenerateRecordDto> records = new List<GenerateRecordDto>();
            for (int i = firstRow; i <= lastRow; i++)
            {
                Logger.LogInformation("[{0}]",i);
                var row = sheet.GetRow(i);
                if (row == null)
                {
                    continue;
                }
                var stakeCodeStart = GetCellString(row, 0);
                if (string.IsNullOrEmpty(stakeCodeStart))
                {
                    continue;
                }
                //桩长
                double stakeLongDepth = GetNumeric(row, 3);

                var dt = GetCellDateTime(row, 8);
                // A date later than the last start opens a new day between 07:00:00 and 07:19:58.
                // Otherwise the last start moves on by 30 to 59 minutes plus 0 to 58 seconds. For
                // example, three rows dated the same midnight start near 07:05, 07:45 and 08:20. A
                // missing or blank date reads as MinValue, which is never later, so such a row
                // extends the current chain.
                if (dt > lastDateTime)
                {
                    lastDateTime = dt.AddHours(7).AddMinutes(random.Next(0, 20)).AddSeconds(random.Next(0, 59));
                }
                else
                {
                    lastDateTime = lastDateTime.AddMinutes(random.Next(30, 60)).AddSeconds(random.Next(0, 59));
                }

                // For example, K1 in column 0 with 3 and 4 in columns 1 and 2 gives K1-3 and K1-4,
                // both with the same start time.
                var rd1 = GetRecordDto(row);
                rd1.ConstructionStakeNum = stakeCodeStart + "-" + GetInt(row, 1).ToString();
                rd1.StartTime = lastDateTime;
                records.Add(rd1);
                
                var rd2 = GetRecordDto(row);
                rd2.ConstructionStakeNum = stakeCodeStart + "-" + GetInt(row, 2).ToString();
                rd2.StartTime = rd1.StartTime;
                records.Add(rd2);
            }
            return records;
        }
    }

    /// <summary>
    /// Reads columns 3 to 7: design stake length, AirMixDepth, DesignMAsh, repeat count and
    /// construction stake length.
    /// </summary>
    private GenerateRecordDto GetRecordDto(IRow row)
    {
        var rd = new GenerateRecordDto();
        rd.EquipmentCode = ViewModel.EquipmentCode;
        rd.DesignStakeLong = GetFloat(row, 3);
        rd.AirMixDepth = GetFloat(row, 4);
        
        // The "kg/m" text is removed before parsing, so "55kg/m" gives 55 and a blank cell gives
        // 0; any other text makes Convert.ToSingle throw.
        var designMAsh = GetCellString(row, 5).Replace("kg/m","");
        rd.DesignMAsh = string.IsNullOrWhiteSpace(designMAsh) ? 0 : Convert.ToSingle(designMAsh);
        rd.RepeatNumber = GetInt(row, 6);
        rd.ConstructionStakeLong = GetFloat(row, 7);
        // Diameter 500, ratio 0.55 and speeds between 100 and 159 are set on every record,
        // whatever the sheet contains.
        rd.DesignStakeDiam = 500;
        rd.WaterAshRatio = 0.55f;
        Random random = new Random();
        rd.DownSpeed = random.Next(100, 160);
        rd.UpSpeed = random.Next(100, 160);

        return rd;
    }

    /// <summary>
    /// A missing cell gives an empty string, and numeric cells are formatted with the current
    /// culture.
    /// </summary>
    private string GetCellString(IRow row,int cellnum)
    {
        var cell = row.GetCell(cellnum);
        if (cell == null)
        {
            return "";
        }
        // 根据单元格的类型获取其对应内容
        switch (cell.CellType)
        {
            case CellType.Numeric: // 数值型
                return cell.NumericCellValue.ToString();
            default:
                return cell.StringCellValue;
        }
    }
    
    /// <summary>
    /// A missing cell, a blank cell or a numeric cell without a date format gives MinValue; text is
    /// parsed in the current culture and throws if it is not a date.
    /// </summary>
    private DateTime GetCellDateTime(IRow row,int cellnum)
    {
        var cell = row.GetCell(cellnum);
        if (cell == null)
        {
            return DateTime.MinValue;
        }
        // 根据单元格的类型获取其对应内容
        switch (cell.CellType)
        {
            case CellType.Numeric: // 数值型
            case CellType.Formula: // 公式型
                if (DateUtil.IsCellDateFormatted(cell))
                {
                    return cell.DateCellValue.Value;
                }
                return DateTime.MinValue;
            case CellType.Blank: // 空白
                return DateTime.MinValue;
            default:
                return Convert.ToDateTime(cell.StringCellValue);
        }
    }


    /// <summary>
    /// A missing cell reads as 0, but a present blank, boolean or error cell throws an exception
    /// naming its type.
    /// </summary>
    private double GetNumeric(IRow row,int cellnum)
    {
        var cell = row.GetCell(cellnum);
        if (cell == null)
        {
            return 0;
        }
        // 根据单元格的类型获取其对应内容
        switch (cell.CellType)
        {
            case CellType.Numeric: // 数值型
            case CellType.Formula: // 公式型
                return cell.NumericCellValue;
            case CellType.String: // 字符串型
                return Convert.ToDouble(cell.StringCellValue);
            default:
                throw new UserFriendlyException($"CellType={cell.CellType}");
        }
    }

    /// <summary>
    /// The cast truncates toward zero, so 3.9 becomes 3.
    /// </summary>
    private int GetInt(IRow row,int cellnum)
    {
        return (int)GetNumeric(row, cellnum);
    }
    
    private float GetFloat(IRow row,int cellnum)
    {
        return (float)GetNumeric(row, cellnum);
    }
}

/// <summary>
/// Form model bound on POST; only ExcelFile is required by annotation.
/// </summary>
public class PLImportViewModel
{
    [Display(Name = "PLImportExcelFile")]
    [Required]
    [DataType(DataType.Upload)]
    public IFormFile ExcelFile { get; set; }
    
    [Display(Name = "PLImportEquipmentCode")]
    public string EquipmentCode { get; set; }
}
