-- The product's own procedures and functions: GetFlux, SetAttendance, dbo.MaxUnit, dbo.GetSpell.

CREATE PROCEDURE dbo.GetFlux
  @CountDate datetime,
  @TotalVisit int OUTPUT,
  @TotalBrowse int OUTPUT,
  @YearVisit int OUTPUT,
  @YearBrowse int OUTPUT,
  @MonthVisit int OUTPUT,
  @MonthBrowse int OUTPUT,
  @TodayVisit int OUTPUT,
  @TodayBrowse int OUTPUT,
  @YesterdayVisit int OUTPUT,
  @YesterdayBrowse int OUTPUT,
  @AvgVisit int OUTPUT,
  @AvgBrowse int OUTPUT,
  @MaxVisit int OUTPUT,
  @MaxVisitDate varchar(10) OUTPUT,
  @StartDate varchar(10) OUTPUT
AS
BEGIN
  DECLARE @days int;
  IF @CountDate IS NULL SET @CountDate = GETDATE();
  SELECT @TotalVisit = ISNULL(SUM(Visit), 0), @TotalBrowse = ISNULL(SUM(Browse), 0), @MaxVisit = ISNULL(MAX(Visit), 0) FROM system_Flux;
  SELECT @YearVisit = ISNULL(SUM(Visit), 0), @YearBrowse = ISNULL(SUM(Browse), 0) FROM system_Flux WHERE DATEDIFF(yyyy, VisitDate, @CountDate) = 0;
  SELECT @MonthVisit = ISNULL(SUM(Visit), 0), @MonthBrowse = ISNULL(SUM(Browse), 0) FROM system_Flux WHERE DATEDIFF(mm, VisitDate, @CountDate) = 0;
  SELECT @TodayVisit = ISNULL(SUM(Visit), 0), @TodayBrowse = ISNULL(SUM(Browse), 0) FROM system_Flux WHERE DATEDIFF(day, VisitDate, @CountDate) = 0;
  SELECT @YesterdayVisit = ISNULL(SUM(Visit), 0), @YesterdayBrowse = ISNULL(SUM(Browse), 0) FROM system_Flux WHERE DATEDIFF(day, VisitDate, @CountDate) = 1;
  SELECT @StartDate = CONVERT(varchar(10), MIN(VisitDate), 120), @days = DATEDIFF(day, MIN(VisitDate), @CountDate) + 1 FROM system_Flux;
  IF @days IS NULL OR @days < 1 SET @days = 1;
  SET @AvgVisit = @TotalVisit / @days;
  SET @AvgBrowse = @TotalBrowse / @days;
  SELECT @MaxVisitDate = CONVERT(varchar(10), MIN(VisitDate), 120) FROM system_Flux WHERE Visit = @MaxVisit;
  IF @MaxVisitDate IS NULL SET @MaxVisitDate = '';
  IF @StartDate IS NULL SET @StartDate = '';
END
GO
CREATE PROCEDURE dbo.SetAttendance
  @HumanId varchar(255),
  @Msg varchar(255) OUTPUT
AS
BEGIN
  DECLARE @t datetime, @d int, @n int, @id int;
  SET @t = GETDATE();
  SET @d = DAY(@t);
  SET @n = 0;
  SET @Msg = '';
  IF ISNULL(@HumanId, '') = ''
  BEGIN
    SET @Msg = N'未登录，不能考勤';
    RETURN;
  END
  SELECT @id = MIN(Id) FROM system_Attendance WHERE HumanId = @HumanId AND DATEDIFF(mm, YearMonth, @t) = 0;
  IF @id IS NULL
  BEGIN
    INSERT INTO system_Attendance (HumanId, YearMonth) VALUES (@HumanId, CONVERT(datetime, CONVERT(varchar(8), @t, 120) + '01', 120));
    SELECT @id = MIN(Id) FROM system_Attendance WHERE HumanId = @HumanId AND DATEDIFF(mm, YearMonth, @t) = 0;
  END
  IF @d = 1
  BEGIN
    SELECT @n = CASE WHEN Day1_11 IS NULL THEN 1 WHEN Day1_10 IS NULL THEN 2 WHEN Day1_21 IS NULL THEN 3 WHEN Day1_20 IS NULL THEN 4 WHEN Day1_31 IS NULL THEN 5 WHEN Day1_30 IS NULL THEN 6 ELSE 0 END FROM system_Attendance WHERE Id = @id;
    IF @n > 0 UPDATE system_Attendance SET Day1_11 = CASE WHEN @n = 1 THEN @t ELSE Day1_11 END, Day1_10 = CASE WHEN @n = 2 THEN @t ELSE Day1_10 END, Day1_21 = CASE WHEN @n = 3 THEN @t ELSE Day1_21 END, Day1_20 = CASE WHEN @n = 4 THEN @t ELSE Day1_20 END, Day1_31 = CASE WHEN @n = 5 THEN @t ELSE Day1_31 END, Day1_30 = CASE WHEN @n = 6 THEN @t ELSE Day1_30 END WHERE Id = @id;
  END
  IF @d = 2
  BEGIN
    SELECT @n = CASE WHEN Day2_11 IS NULL THEN 1 WHEN Day2_10 IS NULL THEN 2 WHEN Day2_21 IS NULL THEN 3 WHEN Day2_20 IS NULL THEN 4 WHEN Day2_31 IS NULL THEN 5 WHEN Day2_30 IS NULL THEN 6 ELSE 0 END FROM system_Attendance WHERE Id = @id;
    IF @n > 0 UPDATE system_Attendance SET Day2_11 = CASE WHEN @n = 1 THEN @t ELSE Day2_11 END, Day2_10 = CASE WHEN @n = 2 THEN @t ELSE Day2_10 END, Day2_21 = CASE WHEN @n = 3 THEN @t ELSE Day2_21 END, Day2_20 = CASE WHEN @n = 4 THEN @t ELSE Day2_20 END, Day2_31 = CASE WHEN @n = 5 THEN @t ELSE Day2_31 END, Day2_30 = CASE WHEN @n = 6 THEN @t ELSE Day2_30 END WHERE Id = @id;
  END
  IF @d = 3
  BEGIN
    SELECT @n = CASE WHEN Day3_11 IS NULL THEN 1 WHEN Day3_10 IS NULL THEN 2 WHEN Day3_21 IS NULL THEN 3 WHEN Day3_20 IS NULL THEN 4 WHEN Day3_31 IS NULL THEN 5 WHEN Day3_30 IS NULL THEN 6 ELSE 0 END FROM system_Attendance WHERE Id = @id;
    IF @n > 0 UPDATE system_Attendance SET Day3_11 = CASE WHEN @n = 1 THEN @t ELSE Day3_11 END, Day3_10 = CASE WHEN @n = 2 THEN @t ELSE Day3_10 END, Day3_21 = CASE WHEN @n = 3 THEN @t ELSE Day3_21 END, Day3_20 = CASE WHEN @n = 4 THEN @t ELSE Day3_20 END, Day3_31 = CASE WHEN @n = 5 THEN @t ELSE Day3_31 END, Day3_30 = CASE WHEN @n = 6 THEN @t ELSE Day3_30 END WHERE Id = @id;
  END
  IF @d = 4
  BEGIN
    SELECT @n = CASE WHEN Day4_11 IS NULL THEN 1 WHEN Day4_10 IS NULL THEN 2 WHEN Day4_21 IS NULL THEN 3 WHEN Day4_20 IS NULL THEN 4 WHEN Day4_31 IS NULL THEN 5 WHEN Day4_30 IS NULL THEN 6 ELSE 0 END FROM system_Attendance WHERE Id = @id;
    IF @n > 0 UPDATE system_Attendance SET Day4_11 = CASE WHEN @n = 1 THEN @t ELSE Day4_11 END, Day4_10 = CASE WHEN @n = 2 THEN @t ELSE Day4_10 END, Day4_21 = CASE WHEN @n = 3 THEN @t ELSE Day4_21 END, Day4_20 = CASE WHEN @n = 4 THEN @t ELSE Day4_20 END, Day4_31 = CASE WHEN @n = 5 THEN @t ELSE Day4_31 END, Day4_30 = CASE WHEN @n = 6 THEN @t ELSE Day4_30 END WHERE Id = @id;
  END
  IF @d = 5
  BEGIN
    SELECT @n = CASE WHEN Day5_11 IS NULL THEN 1 WHEN Day5_10 IS NULL THEN 2 WHEN Day5_21 IS NULL THEN 3 WHEN Day5_20 IS NULL THEN 4 WHEN Day5_31 IS NULL THEN 5 WHEN Day5_30 IS NULL THEN 6 ELSE 0 END FROM system_Attendance WHERE Id = @id;
    IF @n > 0 UPDATE system_Attendance SET Day5_11 = CASE WHEN @n = 1 THEN @t ELSE Day5_11 END, Day5_10 = CASE WHEN @n = 2 THEN @t ELSE Day5_10 END, Day5_21 = CASE WHEN @n = 3 THEN @t ELSE Day5_21 END, Day5_20 = CASE WHEN @n = 4 THEN @t ELSE Day5_20 END, Day5_31 = CASE WHEN @n = 5 THEN @t ELSE Day5_31 END, Day5_30 = CASE WHEN @n = 6 THEN @t ELSE Day5_30 END WHERE Id = @id;
  END
  IF @d = 6
  BEGIN
    SELECT @n = CASE WHEN Day6_11 IS NULL THEN 1 WHEN Day6_10 IS NULL THEN 2 WHEN Day6_21 IS NULL THEN 3 WHEN Day6_20 IS NULL THEN 4 WHEN Day6_31 IS NULL THEN 5 WHEN Day6_30 IS NULL THEN 6 ELSE 0 END FROM system_Attendance WHERE Id = @id;
    IF @n > 0 UPDATE system_Attendance SET Day6_11 = CASE WHEN @n = 1 THEN @t ELSE Day6_11 END, Day6_10 = CASE WHEN @n = 2 THEN @t ELSE Day6_10 END, Day6_21 = CASE WHEN @n = 3 THEN @t ELSE Day6_21 END, Day6_20 = CASE WHEN @n = 4 THEN @t ELSE Day6_20 END, Day6_31 = CASE WHEN @n = 5 THEN @t ELSE Day6_31 END, Day6_30 = CASE WHEN @n = 6 THEN @t ELSE Day6_30 END WHERE Id = @id;
  END
  IF @d = 7
  BEGIN
    SELECT @n = CASE WHEN Day7_11 IS NULL THEN 1 WHEN Day7_10 IS NULL THEN 2 WHEN Day7_21 IS NULL THEN 3 WHEN Day7_20 IS NULL THEN 4 WHEN Day7_31 IS NULL THEN 5 WHEN Day7_30 IS NULL THEN 6 ELSE 0 END FROM system_Attendance WHERE Id = @id;
    IF @n > 0 UPDATE system_Attendance SET Day7_11 = CASE WHEN @n = 1 THEN @t ELSE Day7_11 END, Day7_10 = CASE WHEN @n = 2 THEN @t ELSE Day7_10 END, Day7_21 = CASE WHEN @n = 3 THEN @t ELSE Day7_21 END, Day7_20 = CASE WHEN @n = 4 THEN @t ELSE Day7_20 END, Day7_31 = CASE WHEN @n = 5 THEN @t ELSE Day7_31 END, Day7_30 = CASE WHEN @n = 6 THEN @t ELSE Day7_30 END WHERE Id = @id;
  END
  IF @d = 8
  BEGIN
    SELECT @n = CASE WHEN Day8_11 IS NULL THEN 1 WHEN Day8_10 IS NULL THEN 2 WHEN Day8_21 IS NULL THEN 3 WHEN Day8_20 IS NULL THEN 4 WHEN Day8_31 IS NULL THEN 5 WHEN Day8_30 IS NULL THEN 6 ELSE 0 END FROM system_Attendance WHERE Id = @id;
    IF @n > 0 UPDATE system_Attendance SET Day8_11 = CASE WHEN @n = 1 THEN @t ELSE Day8_11 END, Day8_10 = CASE WHEN @n = 2 THEN @t ELSE Day8_10 END, Day8_21 = CASE WHEN @n = 3 THEN @t ELSE Day8_21 END, Day8_20 = CASE WHEN @n = 4 THEN @t ELSE Day8_20 END, Day8_31 = CASE WHEN @n = 5 THEN @t ELSE Day8_31 END, Day8_30 = CASE WHEN @n = 6 THEN @t ELSE Day8_30 END WHERE Id = @id;
  END
  IF @d = 9
  BEGIN
    SELECT @n = CASE WHEN Day9_11 IS NULL THEN 1 WHEN Day9_10 IS NULL THEN 2 WHEN Day9_21 IS NULL THEN 3 WHEN Day9_20 IS NULL THEN 4 WHEN Day9_31 IS NULL THEN 5 WHEN Day9_30 IS NULL THEN 6 ELSE 0 END FROM system_Attendance WHERE Id = @id;
    IF @n > 0 UPDATE system_Attendance SET Day9_11 = CASE WHEN @n = 1 THEN @t ELSE Day9_11 END, Day9_10 = CASE WHEN @n = 2 THEN @t ELSE Day9_10 END, Day9_21 = CASE WHEN @n = 3 THEN @t ELSE Day9_21 END, Day9_20 = CASE WHEN @n = 4 THEN @t ELSE Day9_20 END, Day9_31 = CASE WHEN @n = 5 THEN @t ELSE Day9_31 END, Day9_30 = CASE WHEN @n = 6 THEN @t ELSE Day9_30 END WHERE Id = @id;
  END
  IF @d = 10
  BEGIN
    SELECT @n = CASE WHEN Day10_11 IS NULL THEN 1 WHEN Day10_10 IS NULL THEN 2 WHEN Day10_21 IS NULL THEN 3 WHEN Day10_20 IS NULL THEN 4 WHEN Day10_31 IS NULL THEN 5 WHEN Day10_30 IS NULL THEN 6 ELSE 0 END FROM system_Attendance WHERE Id = @id;
    IF @n > 0 UPDATE system_Attendance SET Day10_11 = CASE WHEN @n = 1 THEN @t ELSE Day10_11 END, Day10_10 = CASE WHEN @n = 2 THEN @t ELSE Day10_10 END, Day10_21 = CASE WHEN @n = 3 THEN @t ELSE Day10_21 END, Day10_20 = CASE WHEN @n = 4 THEN @t ELSE Day10_20 END, Day10_31 = CASE WHEN @n = 5 THEN @t ELSE Day10_31 END, Day10_30 = CASE WHEN @n = 6 THEN @t ELSE Day10_30 END WHERE Id = @id;
  END
  IF @d = 11
  BEGIN
    SELECT @n = CASE WHEN Day11_11 IS NULL THEN 1 WHEN Day11_10 IS NULL THEN 2 WHEN Day11_21 IS NULL THEN 3 WHEN Day11_20 IS NULL THEN 4 WHEN Day11_31 IS NULL THEN 5 WHEN Day11_30 IS NULL THEN 6 ELSE 0 END FROM system_Attendance WHERE Id = @id;
    IF @n > 0 UPDATE system_Attendance SET Day11_11 = CASE WHEN @n = 1 THEN @t ELSE Day11_11 END, Day11_10 = CASE WHEN @n = 2 THEN @t ELSE Day11_10 END, Day11_21 = CASE WHEN @n = 3 THEN @t ELSE Day11_21 END, Day11_20 = CASE WHEN @n = 4 THEN @t ELSE Day11_20 END, Day11_31 = CASE WHEN @n = 5 THEN @t ELSE Day11_31 END, Day11_30 = CASE WHEN @n = 6 THEN @t ELSE Day11_30 END WHERE Id = @id;
  END
  IF @d = 12
  BEGIN
    SELECT @n = CASE WHEN Day12_11 IS NULL THEN 1 WHEN Day12_10 IS NULL THEN 2 WHEN Day12_21 IS NULL THEN 3 WHEN Day12_20 IS NULL THEN 4 WHEN Day12_31 IS NULL THEN 5 WHEN Day12_30 IS NULL THEN 6 ELSE 0 END FROM system_Attendance WHERE Id = @id;
    IF @n > 0 UPDATE system_Attendance SET Day12_11 = CASE WHEN @n = 1 THEN @t ELSE Day12_11 END, Day12_10 = CASE WHEN @n = 2 THEN @t ELSE Day12_10 END, Day12_21 = CASE WHEN @n = 3 THEN @t ELSE Day12_21 END, Day12_20 = CASE WHEN @n = 4 THEN @t ELSE Day12_20 END, Day12_31 = CASE WHEN @n = 5 THEN @t ELSE Day12_31 END, Day12_30 = CASE WHEN @n = 6 THEN @t ELSE Day12_30 END WHERE Id = @id;
  END
  IF @d = 13
  BEGIN
    SELECT @n = CASE WHEN Day13_11 IS NULL THEN 1 WHEN Day13_10 IS NULL THEN 2 WHEN Day13_21 IS NULL THEN 3 WHEN Day13_20 IS NULL THEN 4 WHEN Day13_31 IS NULL THEN 5 WHEN Day13_30 IS NULL THEN 6 ELSE 0 END FROM system_Attendance WHERE Id = @id;
    IF @n > 0 UPDATE system_Attendance SET Day13_11 = CASE WHEN @n = 1 THEN @t ELSE Day13_11 END, Day13_10 = CASE WHEN @n = 2 THEN @t ELSE Day13_10 END, Day13_21 = CASE WHEN @n = 3 THEN @t ELSE Day13_21 END, Day13_20 = CASE WHEN @n = 4 THEN @t ELSE Day13_20 END, Day13_31 = CASE WHEN @n = 5 THEN @t ELSE Day13_31 END, Day13_30 = CASE WHEN @n = 6 THEN @t ELSE Day13_30 END WHERE Id = @id;
  END
  IF @d = 14
  BEGIN
    SELECT @n = CASE WHEN Day14_11 IS NULL THEN 1 WHEN Day14_10 IS NULL THEN 2 WHEN Day14_21 IS NULL THEN 3 WHEN Day14_20 IS NULL THEN 4 WHEN Day14_31 IS NULL THEN 5 WHEN Day14_30 IS NULL THEN 6 ELSE 0 END FROM system_Attendance WHERE Id = @id;
    IF @n > 0 UPDATE system_Attendance SET Day14_11 = CASE WHEN @n = 1 THEN @t ELSE Day14_11 END, Day14_10 = CASE WHEN @n = 2 THEN @t ELSE Day14_10 END, Day14_21 = CASE WHEN @n = 3 THEN @t ELSE Day14_21 END, Day14_20 = CASE WHEN @n = 4 THEN @t ELSE Day14_20 END, Day14_31 = CASE WHEN @n = 5 THEN @t ELSE Day14_31 END, Day14_30 = CASE WHEN @n = 6 THEN @t ELSE Day14_30 END WHERE Id = @id;
  END
  IF @d = 15
  BEGIN
    SELECT @n = CASE WHEN Day15_11 IS NULL THEN 1 WHEN Day15_10 IS NULL THEN 2 WHEN Day15_21 IS NULL THEN 3 WHEN Day15_20 IS NULL THEN 4 WHEN Day15_31 IS NULL THEN 5 WHEN Day15_30 IS NULL THEN 6 ELSE 0 END FROM system_Attendance WHERE Id = @id;
    IF @n > 0 UPDATE system_Attendance SET Day15_11 = CASE WHEN @n = 1 THEN @t ELSE Day15_11 END, Day15_10 = CASE WHEN @n = 2 THEN @t ELSE Day15_10 END, Day15_21 = CASE WHEN @n = 3 THEN @t ELSE Day15_21 END, Day15_20 = CASE WHEN @n = 4 THEN @t ELSE Day15_20 END, Day15_31 = CASE WHEN @n = 5 THEN @t ELSE Day15_31 END, Day15_30 = CASE WHEN @n = 6 THEN @t ELSE Day15_30 END WHERE Id = @id;
  END
  IF @d = 16
  BEGIN
    SELECT @n = CASE WHEN Day16_11 IS NULL THEN 1 WHEN Day16_10 IS NULL THEN 2 WHEN Day16_21 IS NULL THEN 3 WHEN Day16_20 IS NULL THEN 4 WHEN Day16_31 IS NULL THEN 5 WHEN Day16_30 IS NULL THEN 6 ELSE 0 END FROM system_Attendance WHERE Id = @id;
    IF @n > 0 UPDATE system_Attendance SET Day16_11 = CASE WHEN @n = 1 THEN @t ELSE Day16_11 END, Day16_10 = CASE WHEN @n = 2 THEN @t ELSE Day16_10 END, Day16_21 = CASE WHEN @n = 3 THEN @t ELSE Day16_21 END, Day16_20 = CASE WHEN @n = 4 THEN @t ELSE Day16_20 END, Day16_31 = CASE WHEN @n = 5 THEN @t ELSE Day16_31 END, Day16_30 = CASE WHEN @n = 6 THEN @t ELSE Day16_30 END WHERE Id = @id;
  END
  IF @d = 17
  BEGIN
    SELECT @n = CASE WHEN Day17_11 IS NULL THEN 1 WHEN Day17_10 IS NULL THEN 2 WHEN Day17_21 IS NULL THEN 3 WHEN Day17_20 IS NULL THEN 4 WHEN Day17_31 IS NULL THEN 5 WHEN Day17_30 IS NULL THEN 6 ELSE 0 END FROM system_Attendance WHERE Id = @id;
    IF @n > 0 UPDATE system_Attendance SET Day17_11 = CASE WHEN @n = 1 THEN @t ELSE Day17_11 END, Day17_10 = CASE WHEN @n = 2 THEN @t ELSE Day17_10 END, Day17_21 = CASE WHEN @n = 3 THEN @t ELSE Day17_21 END, Day17_20 = CASE WHEN @n = 4 THEN @t ELSE Day17_20 END, Day17_31 = CASE WHEN @n = 5 THEN @t ELSE Day17_31 END, Day17_30 = CASE WHEN @n = 6 THEN @t ELSE Day17_30 END WHERE Id = @id;
  END
  IF @d = 18
  BEGIN
    SELECT @n = CASE WHEN Day18_11 IS NULL THEN 1 WHEN Day18_10 IS NULL THEN 2 WHEN Day18_21 IS NULL THEN 3 WHEN Day18_20 IS NULL THEN 4 WHEN Day18_31 IS NULL THEN 5 WHEN Day18_30 IS NULL THEN 6 ELSE 0 END FROM system_Attendance WHERE Id = @id;
    IF @n > 0 UPDATE system_Attendance SET Day18_11 = CASE WHEN @n = 1 THEN @t ELSE Day18_11 END, Day18_10 = CASE WHEN @n = 2 THEN @t ELSE Day18_10 END, Day18_21 = CASE WHEN @n = 3 THEN @t ELSE Day18_21 END, Day18_20 = CASE WHEN @n = 4 THEN @t ELSE Day18_20 END, Day18_31 = CASE WHEN @n = 5 THEN @t ELSE Day18_31 END, Day18_30 = CASE WHEN @n = 6 THEN @t ELSE Day18_30 END WHERE Id = @id;
  END
  IF @d = 19
  BEGIN
    SELECT @n = CASE WHEN Day19_11 IS NULL THEN 1 WHEN Day19_10 IS NULL THEN 2 WHEN Day19_21 IS NULL THEN 3 WHEN Day19_20 IS NULL THEN 4 WHEN Day19_31 IS NULL THEN 5 WHEN Day19_30 IS NULL THEN 6 ELSE 0 END FROM system_Attendance WHERE Id = @id;
    IF @n > 0 UPDATE system_Attendance SET Day19_11 = CASE WHEN @n = 1 THEN @t ELSE Day19_11 END, Day19_10 = CASE WHEN @n = 2 THEN @t ELSE Day19_10 END, Day19_21 = CASE WHEN @n = 3 THEN @t ELSE Day19_21 END, Day19_20 = CASE WHEN @n = 4 THEN @t ELSE Day19_20 END, Day19_31 = CASE WHEN @n = 5 THEN @t ELSE Day19_31 END, Day19_30 = CASE WHEN @n = 6 THEN @t ELSE Day19_30 END WHERE Id = @id;
  END
  IF @d = 20
  BEGIN
    SELECT @n = CASE WHEN Day20_11 IS NULL THEN 1 WHEN Day20_10 IS NULL THEN 2 WHEN Day20_21 IS NULL THEN 3 WHEN Day20_20 IS NULL THEN 4 WHEN Day20_31 IS NULL THEN 5 WHEN Day20_30 IS NULL THEN 6 ELSE 0 END FROM system_Attendance WHERE Id = @id;
    IF @n > 0 UPDATE system_Attendance SET Day20_11 = CASE WHEN @n = 1 THEN @t ELSE Day20_11 END, Day20_10 = CASE WHEN @n = 2 THEN @t ELSE Day20_10 END, Day20_21 = CASE WHEN @n = 3 THEN @t ELSE Day20_21 END, Day20_20 = CASE WHEN @n = 4 THEN @t ELSE Day20_20 END, Day20_31 = CASE WHEN @n = 5 THEN @t ELSE Day20_31 END, Day20_30 = CASE WHEN @n = 6 THEN @t ELSE Day20_30 END WHERE Id = @id;
  END
  IF @d = 21
  BEGIN
    SELECT @n = CASE WHEN Day21_11 IS NULL THEN 1 WHEN Day21_10 IS NULL THEN 2 WHEN Day21_21 IS NULL THEN 3 WHEN Day21_20 IS NULL THEN 4 WHEN Day21_31 IS NULL THEN 5 WHEN Day21_30 IS NULL THEN 6 ELSE 0 END FROM system_Attendance WHERE Id = @id;
    IF @n > 0 UPDATE system_Attendance SET Day21_11 = CASE WHEN @n = 1 THEN @t ELSE Day21_11 END, Day21_10 = CASE WHEN @n = 2 THEN @t ELSE Day21_10 END, Day21_21 = CASE WHEN @n = 3 THEN @t ELSE Day21_21 END, Day21_20 = CASE WHEN @n = 4 THEN @t ELSE Day21_20 END, Day21_31 = CASE WHEN @n = 5 THEN @t ELSE Day21_31 END, Day21_30 = CASE WHEN @n = 6 THEN @t ELSE Day21_30 END WHERE Id = @id;
  END
  IF @d = 22
  BEGIN
    SELECT @n = CASE WHEN Day22_11 IS NULL THEN 1 WHEN Day22_10 IS NULL THEN 2 WHEN Day22_21 IS NULL THEN 3 WHEN Day22_20 IS NULL THEN 4 WHEN Day22_31 IS NULL THEN 5 WHEN Day22_30 IS NULL THEN 6 ELSE 0 END FROM system_Attendance WHERE Id = @id;
    IF @n > 0 UPDATE system_Attendance SET Day22_11 = CASE WHEN @n = 1 THEN @t ELSE Day22_11 END, Day22_10 = CASE WHEN @n = 2 THEN @t ELSE Day22_10 END, Day22_21 = CASE WHEN @n = 3 THEN @t ELSE Day22_21 END, Day22_20 = CASE WHEN @n = 4 THEN @t ELSE Day22_20 END, Day22_31 = CASE WHEN @n = 5 THEN @t ELSE Day22_31 END, Day22_30 = CASE WHEN @n = 6 THEN @t ELSE Day22_30 END WHERE Id = @id;
  END
  IF @d = 23
  BEGIN
    SELECT @n = CASE WHEN Day23_11 IS NULL THEN 1 WHEN Day23_10 IS NULL THEN 2 WHEN Day23_21 IS NULL THEN 3 WHEN Day23_20 IS NULL THEN 4 WHEN Day23_31 IS NULL THEN 5 WHEN Day23_30 IS NULL THEN 6 ELSE 0 END FROM system_Attendance WHERE Id = @id;
    IF @n > 0 UPDATE system_Attendance SET Day23_11 = CASE WHEN @n = 1 THEN @t ELSE Day23_11 END, Day23_10 = CASE WHEN @n = 2 THEN @t ELSE Day23_10 END, Day23_21 = CASE WHEN @n = 3 THEN @t ELSE Day23_21 END, Day23_20 = CASE WHEN @n = 4 THEN @t ELSE Day23_20 END, Day23_31 = CASE WHEN @n = 5 THEN @t ELSE Day23_31 END, Day23_30 = CASE WHEN @n = 6 THEN @t ELSE Day23_30 END WHERE Id = @id;
  END
  IF @d = 24
  BEGIN
    SELECT @n = CASE WHEN Day24_11 IS NULL THEN 1 WHEN Day24_10 IS NULL THEN 2 WHEN Day24_21 IS NULL THEN 3 WHEN Day24_20 IS NULL THEN 4 WHEN Day24_31 IS NULL THEN 5 WHEN Day24_30 IS NULL THEN 6 ELSE 0 END FROM system_Attendance WHERE Id = @id;
    IF @n > 0 UPDATE system_Attendance SET Day24_11 = CASE WHEN @n = 1 THEN @t ELSE Day24_11 END, Day24_10 = CASE WHEN @n = 2 THEN @t ELSE Day24_10 END, Day24_21 = CASE WHEN @n = 3 THEN @t ELSE Day24_21 END, Day24_20 = CASE WHEN @n = 4 THEN @t ELSE Day24_20 END, Day24_31 = CASE WHEN @n = 5 THEN @t ELSE Day24_31 END, Day24_30 = CASE WHEN @n = 6 THEN @t ELSE Day24_30 END WHERE Id = @id;
  END
  IF @d = 25
  BEGIN
    SELECT @n = CASE WHEN Day25_11 IS NULL THEN 1 WHEN Day25_10 IS NULL THEN 2 WHEN Day25_21 IS NULL THEN 3 WHEN Day25_20 IS NULL THEN 4 WHEN Day25_31 IS NULL THEN 5 WHEN Day25_30 IS NULL THEN 6 ELSE 0 END FROM system_Attendance WHERE Id = @id;
    IF @n > 0 UPDATE system_Attendance SET Day25_11 = CASE WHEN @n = 1 THEN @t ELSE Day25_11 END, Day25_10 = CASE WHEN @n = 2 THEN @t ELSE Day25_10 END, Day25_21 = CASE WHEN @n = 3 THEN @t ELSE Day25_21 END, Day25_20 = CASE WHEN @n = 4 THEN @t ELSE Day25_20 END, Day25_31 = CASE WHEN @n = 5 THEN @t ELSE Day25_31 END, Day25_30 = CASE WHEN @n = 6 THEN @t ELSE Day25_30 END WHERE Id = @id;
  END
  IF @d = 26
  BEGIN
    SELECT @n = CASE WHEN Day26_11 IS NULL THEN 1 WHEN Day26_10 IS NULL THEN 2 WHEN Day26_21 IS NULL THEN 3 WHEN Day26_20 IS NULL THEN 4 WHEN Day26_31 IS NULL THEN 5 WHEN Day26_30 IS NULL THEN 6 ELSE 0 END FROM system_Attendance WHERE Id = @id;
    IF @n > 0 UPDATE system_Attendance SET Day26_11 = CASE WHEN @n = 1 THEN @t ELSE Day26_11 END, Day26_10 = CASE WHEN @n = 2 THEN @t ELSE Day26_10 END, Day26_21 = CASE WHEN @n = 3 THEN @t ELSE Day26_21 END, Day26_20 = CASE WHEN @n = 4 THEN @t ELSE Day26_20 END, Day26_31 = CASE WHEN @n = 5 THEN @t ELSE Day26_31 END, Day26_30 = CASE WHEN @n = 6 THEN @t ELSE Day26_30 END WHERE Id = @id;
  END
  IF @d = 27
  BEGIN
    SELECT @n = CASE WHEN Day27_11 IS NULL THEN 1 WHEN Day27_10 IS NULL THEN 2 WHEN Day27_21 IS NULL THEN 3 WHEN Day27_20 IS NULL THEN 4 WHEN Day27_31 IS NULL THEN 5 WHEN Day27_30 IS NULL THEN 6 ELSE 0 END FROM system_Attendance WHERE Id = @id;
    IF @n > 0 UPDATE system_Attendance SET Day27_11 = CASE WHEN @n = 1 THEN @t ELSE Day27_11 END, Day27_10 = CASE WHEN @n = 2 THEN @t ELSE Day27_10 END, Day27_21 = CASE WHEN @n = 3 THEN @t ELSE Day27_21 END, Day27_20 = CASE WHEN @n = 4 THEN @t ELSE Day27_20 END, Day27_31 = CASE WHEN @n = 5 THEN @t ELSE Day27_31 END, Day27_30 = CASE WHEN @n = 6 THEN @t ELSE Day27_30 END WHERE Id = @id;
  END
  IF @d = 28
  BEGIN
    SELECT @n = CASE WHEN Day28_11 IS NULL THEN 1 WHEN Day28_10 IS NULL THEN 2 WHEN Day28_21 IS NULL THEN 3 WHEN Day28_20 IS NULL THEN 4 WHEN Day28_31 IS NULL THEN 5 WHEN Day28_30 IS NULL THEN 6 ELSE 0 END FROM system_Attendance WHERE Id = @id;
    IF @n > 0 UPDATE system_Attendance SET Day28_11 = CASE WHEN @n = 1 THEN @t ELSE Day28_11 END, Day28_10 = CASE WHEN @n = 2 THEN @t ELSE Day28_10 END, Day28_21 = CASE WHEN @n = 3 THEN @t ELSE Day28_21 END, Day28_20 = CASE WHEN @n = 4 THEN @t ELSE Day28_20 END, Day28_31 = CASE WHEN @n = 5 THEN @t ELSE Day28_31 END, Day28_30 = CASE WHEN @n = 6 THEN @t ELSE Day28_30 END WHERE Id = @id;
  END
  IF @d = 29
  BEGIN
    SELECT @n = CASE WHEN Day29_11 IS NULL THEN 1 WHEN Day29_10 IS NULL THEN 2 WHEN Day29_21 IS NULL THEN 3 WHEN Day29_20 IS NULL THEN 4 WHEN Day29_31 IS NULL THEN 5 WHEN Day29_30 IS NULL THEN 6 ELSE 0 END FROM system_Attendance WHERE Id = @id;
    IF @n > 0 UPDATE system_Attendance SET Day29_11 = CASE WHEN @n = 1 THEN @t ELSE Day29_11 END, Day29_10 = CASE WHEN @n = 2 THEN @t ELSE Day29_10 END, Day29_21 = CASE WHEN @n = 3 THEN @t ELSE Day29_21 END, Day29_20 = CASE WHEN @n = 4 THEN @t ELSE Day29_20 END, Day29_31 = CASE WHEN @n = 5 THEN @t ELSE Day29_31 END, Day29_30 = CASE WHEN @n = 6 THEN @t ELSE Day29_30 END WHERE Id = @id;
  END
  IF @d = 30
  BEGIN
    SELECT @n = CASE WHEN Day30_11 IS NULL THEN 1 WHEN Day30_10 IS NULL THEN 2 WHEN Day30_21 IS NULL THEN 3 WHEN Day30_20 IS NULL THEN 4 WHEN Day30_31 IS NULL THEN 5 WHEN Day30_30 IS NULL THEN 6 ELSE 0 END FROM system_Attendance WHERE Id = @id;
    IF @n > 0 UPDATE system_Attendance SET Day30_11 = CASE WHEN @n = 1 THEN @t ELSE Day30_11 END, Day30_10 = CASE WHEN @n = 2 THEN @t ELSE Day30_10 END, Day30_21 = CASE WHEN @n = 3 THEN @t ELSE Day30_21 END, Day30_20 = CASE WHEN @n = 4 THEN @t ELSE Day30_20 END, Day30_31 = CASE WHEN @n = 5 THEN @t ELSE Day30_31 END, Day30_30 = CASE WHEN @n = 6 THEN @t ELSE Day30_30 END WHERE Id = @id;
  END
  IF @d = 31
  BEGIN
    SELECT @n = CASE WHEN Day31_11 IS NULL THEN 1 WHEN Day31_10 IS NULL THEN 2 WHEN Day31_21 IS NULL THEN 3 WHEN Day31_20 IS NULL THEN 4 WHEN Day31_31 IS NULL THEN 5 WHEN Day31_30 IS NULL THEN 6 ELSE 0 END FROM system_Attendance WHERE Id = @id;
    IF @n > 0 UPDATE system_Attendance SET Day31_11 = CASE WHEN @n = 1 THEN @t ELSE Day31_11 END, Day31_10 = CASE WHEN @n = 2 THEN @t ELSE Day31_10 END, Day31_21 = CASE WHEN @n = 3 THEN @t ELSE Day31_21 END, Day31_20 = CASE WHEN @n = 4 THEN @t ELSE Day31_20 END, Day31_31 = CASE WHEN @n = 5 THEN @t ELSE Day31_31 END, Day31_30 = CASE WHEN @n = 6 THEN @t ELSE Day31_30 END WHERE Id = @id;
  END
  IF @n = 0
    SET @Msg = N'今日考勤已全部登记';
  ELSE
    SET @Msg = CASE @n WHEN 1 THEN N'上午签到' WHEN 2 THEN N'上午签退' WHEN 3 THEN N'下午签到' WHEN 4 THEN N'下午签退' WHEN 5 THEN N'晚上签到' WHEN 6 THEN N'晚上签退' END + N'：' + SUBSTRING(CONVERT(varchar(19), @t, 120), 12, 5);
END
GO
CREATE FUNCTION dbo.MaxUnit(@size bigint)
RETURNS varchar(20)
AS
BEGIN
  DECLARE @u varchar(1), @b bigint, @x bigint;
  IF @size IS NULL RETURN NULL;
  IF @size < 1024 RETURN CONVERT(varchar(20), @size) + 'B';
  SET @u = 'K';
  SET @b = 1024;
  IF @size >= 1048576
  BEGIN
    SET @u = 'M';
    SET @b = 1048576;
  END
  IF @size >= 1073741824
  BEGIN
    SET @u = 'G';
    SET @b = 1073741824;
  END
  SET @x = (@size * 10 + @b / 2) / @b;
  IF @x % 10 = 0 RETURN CONVERT(varchar(20), @x / 10) + @u;
  RETURN CONVERT(varchar(20), @x / 10) + '.' + CONVERT(varchar(1), @x % 10) + @u;
END
GO
CREATE FUNCTION dbo.GetSpell(@s nvarchar(4000))
RETURNS nvarchar(4000)
AS
BEGIN
  DECLARE @k nvarchar(4000), @r nvarchar(4000), @c nvarchar(1), @i int, @p int;
  IF @s IS NULL RETURN NULL;
  SET @k = N'啊阿埃挨哎唉哀皑癌蔼矮艾碍爱隘鞍氨安俺按暗岸胺案肮昂盎凹敖熬翱袄傲奥懊澳芭捌扒叭吧笆八疤巴拔跋靶把耙坝霸罢爸白柏百摆佰败拜稗斑班搬扳般颁板版扮拌伴瓣半办绊邦帮梆榜膀绑棒磅蚌镑傍谤苞胞包褒剥薄雹保堡饱宝抱报暴豹鲍爆杯碑悲卑北辈背贝钡倍狈备惫焙被奔苯本笨崩绷甭泵蹦迸逼鼻比鄙笔彼碧蓖蔽毕毙毖币庇痹闭敝弊必辟壁臂避陛鞭边编贬扁便变卞辨辩辫遍标彪膘表鳖憋别瘪彬斌濒滨宾摈兵冰柄丙秉饼炳病并玻菠播拨钵波博勃搏铂箔伯帛舶脖膊渤泊驳捕卜哺补埠不布步簿部怖擦猜裁材才财睬踩采彩菜蔡餐参蚕残惭惨灿苍舱仓沧藏操糙槽曹草厕策侧册测层蹭插叉茬茶查碴搽察岔差诧拆柴豺搀掺蝉馋谗缠铲产阐颤昌猖场尝常长偿肠厂敞畅唱倡超抄钞朝嘲潮巢吵炒车扯撤掣彻澈郴臣辰尘晨忱沉陈趁衬撑称城橙成呈乘程惩澄诚承逞骋秤吃痴持匙池迟弛驰耻齿侈尺赤翅斥炽充冲虫崇宠抽酬畴踌稠愁筹仇绸瞅丑臭初出橱厨躇锄雏滁除楚础储矗搐触处揣川穿椽传船喘串疮窗幢床闯创吹炊捶锤垂春椿醇唇淳纯蠢戳绰疵茨磁雌辞慈瓷词此刺赐次聪葱囱匆从丛凑粗醋簇促蹿篡窜摧崔催脆瘁粹淬翠村存寸磋撮搓措挫错搭达答瘩打大呆歹傣戴带殆代贷袋待逮怠耽担丹单郸掸胆旦氮但惮淡诞弹蛋当挡党荡档刀捣蹈倒岛祷导到稻悼道盗德得的蹬灯登等瞪凳邓堤低滴迪敌笛狄涤翟嫡抵底地蒂第帝弟递缔颠掂滇碘点典靛垫电佃甸店惦奠淀殿碉叼雕凋刁掉吊钓调跌爹碟蝶迭谍叠丁盯叮钉顶鼎锭定订丢东冬董懂动栋侗恫冻洞兜抖斗陡豆逗痘都督毒犊独读堵睹赌杜镀肚度渡妒端短锻段断缎堆兑队对墩吨蹲敦顿囤钝盾遁掇哆多夺垛躲朵跺舵剁惰堕蛾峨鹅俄额讹娥恶厄扼遏鄂饿恩而儿耳尔饵洱二贰发罚筏伐乏阀法珐藩帆番翻樊矾钒繁凡烦反返范贩犯饭泛坊芳方肪房防妨仿访纺放菲非啡飞肥匪诽吠肺废沸费芬酚吩氛分纷坟焚汾粉奋份忿愤粪丰封枫蜂峰锋风疯烽逢冯缝讽奉凤佛否夫敷肤孵扶拂辐幅氟符伏俘服浮涪福袱弗甫抚辅俯釜斧脯腑府腐赴副覆赋复傅付阜父腹负富讣附妇缚咐噶嘎该改概钙盖溉干甘杆柑竿肝赶感秆敢赣冈刚钢缸肛纲岗港杠篙皋高膏羔糕搞镐稿告哥歌搁戈鸽胳疙割革葛格蛤阁隔铬个各给根跟耕更庚羹埂耿梗工攻功恭龚供躬公宫弓巩汞拱贡共钩勾沟苟狗垢构购够辜菇咕箍估沽孤姑鼓古蛊骨谷股故顾固雇刮瓜剐寡挂褂乖拐怪棺关官冠观管馆罐惯灌贯光广逛瑰规圭硅归龟闺轨鬼诡癸桂柜跪贵刽辊滚棍锅郭国果裹过哈骸孩海氦亥害骇酣憨邯韩含涵寒函喊罕翰撼捍旱憾悍焊汗汉夯杭航壕嚎豪毫郝好耗号浩呵喝荷菏核禾和何合盒貉阂河涸赫褐鹤贺嘿黑痕很狠恨哼亨横衡恒轰哄烘虹鸿洪宏弘红喉侯猴吼厚候后呼乎忽瑚壶葫胡蝴狐糊湖弧虎唬护互沪户花哗华猾滑画划化话槐徊怀淮坏欢环桓还缓换患唤痪豢焕涣宦幻荒慌黄磺蝗簧皇凰惶煌晃幌恍谎灰挥辉徽恢蛔回毁悔慧卉惠晦贿秽会烩汇讳诲绘荤昏婚魂浑混豁活伙火获或惑霍货祸击圾基机畸稽积箕肌饥迹激讥鸡姬绩缉吉极棘辑籍集及急疾汲即嫉级挤几脊己蓟技冀季伎祭剂悸济寄寂计记既忌际妓继纪嘉枷夹佳家加荚颊贾甲钾假稼价架驾嫁歼监坚尖笺间煎兼肩艰奸缄茧检柬碱硷拣捡简俭剪减荐槛鉴践贱见键箭件健舰剑饯渐溅涧建僵姜将浆江疆蒋桨奖讲匠酱降蕉椒礁焦胶交郊浇骄娇嚼搅铰矫侥脚狡角饺缴绞剿教酵轿较叫窖揭接皆秸街阶截劫节桔杰捷睫竭洁结解姐戒藉芥界借介疥诫届巾筋斤金今津襟紧锦仅谨进靳晋禁近烬浸尽劲荆兢茎睛晶鲸京惊精粳经井警景颈静境敬镜径痉靖竟竞净炯窘揪究纠玖韭久灸九酒厩救旧臼舅咎就疚鞠拘狙疽居驹菊局咀矩举沮聚拒据巨具距踞锯俱句惧炬剧捐鹃娟倦眷卷绢撅攫抉掘倔爵觉决诀绝均菌钧军君峻俊竣浚郡骏喀咖卡咯开揩楷凯慨刊堪勘坎砍看康慷糠扛抗亢炕考拷烤靠坷苛柯棵磕颗科壳咳可渴克刻客课肯啃垦恳坑吭空恐孔控抠口扣寇枯哭窟苦酷库裤夸垮挎跨胯块筷侩快宽款匡筐狂框矿眶旷况亏盔岿窥葵奎魁傀馈愧溃坤昆捆困括扩廓阔垃拉喇蜡腊辣啦莱来赖蓝婪栏拦篮阑兰澜谰揽览懒缆烂滥琅榔狼廊郎朗浪捞劳牢老佬姥酪烙涝勒乐雷镭蕾磊累儡垒擂肋类泪棱楞冷厘梨犁黎篱狸离漓理李里鲤礼莉荔吏栗丽厉励砾历利傈例俐痢立粒沥隶力璃哩俩联莲连镰廉怜涟帘敛脸链恋炼练粮凉梁粱良两辆量晾亮谅撩聊僚疗燎寥辽潦了撂镣廖料列裂烈劣猎琳林磷霖临邻鳞淋凛赁吝拎玲菱零龄铃伶羚凌灵陵岭领另令溜琉榴硫馏留刘瘤流柳六龙聋咙笼窿隆垄拢陇楼娄搂篓漏陋芦卢颅庐炉掳卤虏鲁麓碌露路赂鹿潞禄录陆戮驴吕铝侣旅履屡缕虑氯律率滤绿峦挛孪滦卵乱掠略抡轮伦仑沦纶论萝螺罗逻锣箩骡裸落洛骆络妈麻玛码蚂马骂嘛吗埋买麦卖迈脉瞒馒蛮满蔓曼慢漫谩芒茫盲氓忙莽猫茅锚毛矛铆卯茂冒帽貌贸么玫枚梅酶霉煤没眉媒镁每美昧寐妹媚门闷们萌蒙檬盟锰猛梦孟眯醚靡糜迷谜弥米秘觅泌蜜密幂棉眠绵冕免勉娩缅面苗描瞄藐秒渺庙妙蔑灭民抿皿敏悯闽明螟鸣铭名命谬摸摹蘑模膜磨摩魔抹末莫墨默沫漠寞陌谋牟某拇牡亩姆母墓暮幕募慕木目睦牧穆拿哪呐钠那娜纳氖乃奶耐奈南男难囊挠脑恼闹淖呢馁内嫩能妮霓倪泥尼拟你匿腻逆溺蔫拈年碾撵捻念娘酿鸟尿捏聂孽啮镊镍涅您柠狞凝宁拧泞牛扭钮纽脓浓农弄奴努怒女暖虐疟挪懦糯诺哦欧鸥殴藕呕偶沤啪趴爬帕怕琶拍排牌徘湃派攀潘盘磐盼畔判叛乓庞旁耪胖抛咆刨炮袍跑泡呸胚培裴赔陪配佩沛喷盆砰抨烹澎彭蓬棚硼篷膨朋鹏捧碰坯砒霹批披劈琵毗啤脾疲皮匹痞僻屁譬篇偏片骗飘漂瓢票撇瞥拼频贫品聘乒坪苹萍平凭瓶评屏坡泼颇婆破魄迫粕剖扑铺仆莆葡菩蒲埔朴圃普浦谱曝瀑期欺栖戚妻七凄漆柒沏其棋奇歧畦崎脐齐旗祈祁骑起岂乞企启契砌器气迄弃汽泣讫掐恰洽牵扦钎铅千迁签仟谦乾黔钱钳前潜遣浅谴堑嵌欠歉枪呛腔羌墙蔷强抢橇锹敲悄桥瞧乔侨巧鞘撬翘峭俏窍切茄且怯窃钦侵亲秦琴勤芹擒禽寝沁青轻氢倾卿清擎晴氰情顷请庆琼穷秋丘邱球求囚酋泅趋区蛆曲躯屈驱渠取娶龋趣去圈颧权醛泉全痊拳犬券劝缺炔瘸却鹊榷确雀裙群然燃冉染瓤壤攘嚷让饶扰绕惹热壬仁人忍韧任认刃妊纫扔仍日戎茸蓉荣融熔溶容绒冗揉柔肉茹蠕儒孺如辱乳汝入褥软阮蕊瑞锐闰润若弱撒洒萨腮鳃塞赛三叁伞散桑嗓丧搔骚扫嫂瑟色涩森僧莎砂杀刹沙纱傻啥煞筛晒珊苫杉山删煽衫闪陕擅赡膳善汕扇缮墒伤商赏晌上尚裳梢捎稍烧芍勺韶少哨邵绍奢赊蛇舌舍赦摄射慑涉社设砷申呻伸身深娠绅神沈审婶甚肾慎渗声生甥牲升绳省盛剩胜圣师失狮施湿诗尸虱十石拾时什食蚀实识史矢使屎驶始式示士世柿事拭誓逝势是嗜噬适仕侍释饰氏市恃室视试收手首守寿授售受瘦兽蔬枢梳殊抒输叔舒淑疏书赎孰熟薯暑曙署蜀黍鼠属术述树束戍竖墅庶数漱恕刷耍摔衰甩帅栓拴霜双爽谁水睡税吮瞬顺舜说硕朔烁斯撕嘶思私司丝死肆寺嗣四伺似饲巳松耸怂颂送宋讼诵搜艘擞嗽苏酥俗素速粟僳塑溯宿诉肃酸蒜算虽隋随绥髓碎岁穗遂隧祟孙损笋蓑梭唆缩琐索锁所塌他它她塔獭挞蹋踏胎苔抬台泰酞太态汰坍摊贪瘫滩坛檀痰潭谭谈坦毯袒碳探叹炭汤塘搪堂棠膛唐糖倘躺淌趟烫掏涛滔绦萄桃逃淘陶讨套特藤腾疼誊梯剔踢锑提题蹄啼体替嚏惕涕剃屉天添填田甜恬舔腆挑条迢眺跳贴铁帖厅听烃汀廷停亭庭挺艇通桐酮瞳同铜彤童桶捅筒统痛偷投头透凸秃突图徒途涂屠土吐兔湍团推颓腿蜕褪退吞屯臀拖托脱鸵陀驮驼椭妥拓唾挖哇蛙洼娃瓦袜歪外豌弯湾玩顽丸烷完碗挽晚皖惋宛婉万腕汪王亡枉网往旺望忘妄威巍微危韦违桅围唯惟为潍维苇萎委伟伪尾纬未蔚味畏胃喂魏位渭谓尉慰卫瘟温蚊文闻纹吻稳紊问嗡翁瓮挝蜗涡窝我斡卧握沃巫呜钨乌污诬屋无芜梧吾吴毋武五捂午舞伍侮坞戊雾晤物勿务悟误昔熙析西硒矽晰嘻吸锡牺稀息希悉膝夕惜熄烯溪汐犀檄袭席习媳喜铣洗系隙戏细瞎虾匣霞辖暇峡侠狭下厦夏吓掀锨先仙鲜纤咸贤衔舷闲涎弦嫌显险现献县腺馅羡宪陷限线相厢镶香箱襄湘乡翔祥详想响享项巷橡像向象萧硝霄削哮嚣销消宵淆晓小孝校肖啸笑效楔些歇蝎鞋协挟携邪斜胁谐写械卸蟹懈泄泻谢屑薪芯锌欣辛新忻心信衅星腥猩惺兴刑型形邢行醒幸杏性姓兄凶胸匈汹雄熊休修羞朽嗅锈秀袖绣墟戌需虚嘘须徐许蓄酗叙旭序畜恤絮婿绪续轩喧宣悬旋玄选癣眩绚靴薛学穴雪血勋熏循旬询寻驯巡殉汛训讯逊迅压押鸦鸭呀丫芽牙蚜崖衙涯雅哑亚讶焉咽阉烟淹盐严研蜒岩延言颜阎炎沿奄掩眼衍演艳堰燕厌砚雁唁彦焰宴谚验殃央鸯秧杨扬佯疡羊洋阳氧仰痒养样漾邀腰妖瑶摇尧遥窑谣姚咬舀药要耀椰噎耶爷野冶也页掖业叶曳腋夜液一壹医揖铱依伊衣颐夷遗移仪胰疑沂宜姨彝椅蚁倚已乙矣以艺抑易邑屹亿役臆逸肄疫亦裔意毅忆义益溢诣议谊译异翼翌绎茵荫因殷音阴姻吟银淫寅饮尹引隐印英樱婴鹰应缨莹萤营荧蝇迎赢盈影颖硬映哟拥佣臃痈庸雍踊蛹咏泳涌永恿勇用幽优悠忧尤由邮铀犹油游酉有友右佑釉诱又幼迂淤于盂榆虞愚舆余俞逾鱼愉渝渔隅予娱雨与屿禹宇语羽玉域芋郁吁遇喻峪御愈欲狱育誉浴寓裕预豫驭鸳渊冤元垣袁原援辕园员圆猿源缘远苑愿怨院曰约越跃钥岳粤月悦阅耘云郧匀陨允运蕴酝晕韵孕匝砸杂栽哉灾宰载再在咱攒暂赞赃脏葬遭糟凿藻枣早澡蚤躁噪造皂灶燥责择则泽贼怎增憎曾赠扎喳渣札轧铡闸眨栅榨咋乍炸诈摘斋宅窄债寨瞻毡詹粘沾盏斩辗崭展蘸栈占战站湛绽樟章彰漳张掌涨杖丈帐账仗胀瘴障招昭找沼赵照罩兆肇召遮折哲蛰辙者锗蔗这浙珍斟真甄砧臻贞针侦枕疹诊震振镇阵蒸挣睁征狰争怔整拯正政帧症郑证芝枝支吱蜘知肢脂汁之织职直植殖执值侄址指止趾只旨纸志挚掷至致置帜峙制智秩稚质炙痔滞治窒中盅忠钟衷终种肿重仲众舟周州洲诌粥轴肘帚咒皱宙昼骤珠株蛛朱猪诸诛逐竹烛煮拄瞩嘱主著柱助蛀贮铸筑住注祝驻抓爪拽专砖转撰赚篆桩庄装妆撞壮状椎锥追赘坠缀谆准捉拙卓桌琢茁酌啄着灼浊兹咨资姿滋淄孜紫仔籽滓子自渍字鬃棕踪宗综总纵邹走奏揍租足卒族祖诅阻组钻纂嘴醉最罪尊遵昨左佐柞做作坐座';
  SET @r = N'';
  SET @i = 1;
  WHILE @i <= LEN(@s)
  BEGIN
    SET @c = SUBSTRING(@s, @i, 1);
    SET @p = CHARINDEX(@c, @k);
    IF @p = 0
      SET @r = @r + @c;
    ELSE
      SET @r = @r + CASE WHEN @p < 37 THEN 'A' WHEN @p < 221 THEN 'B' WHEN @p < 454 THEN 'C' WHEN @p < 638 THEN 'D' WHEN @p < 660 THEN 'E' WHEN @p < 785 THEN 'F' WHEN @p < 940 THEN 'G' WHEN @p < 1121 THEN 'H' WHEN @p < 1416 THEN 'J' WHEN @p < 1516 THEN 'K' WHEN @p < 1764 THEN 'L' WHEN @p < 1915 THEN 'M' WHEN @p < 1996 THEN 'N' WHEN @p < 2004 THEN 'O' WHEN @p < 2126 THEN 'P' WHEN @p < 2283 THEN 'Q' WHEN @p < 2342 THEN 'R' WHEN @p < 2628 THEN 'S' WHEN @p < 2784 THEN 'T' WHEN @p < 2904 THEN 'W' WHEN @p < 3127 THEN 'X' WHEN @p < 3433 THEN 'Y' ELSE 'Z' END;
    SET @i = @i + 1;
  END
  RETURN @r;
END
GO
